namespace a
{
    internal sealed partial class ToolboxProviderWindowAttribute
    {
    }
}
