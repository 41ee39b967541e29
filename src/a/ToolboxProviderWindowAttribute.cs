namespace a
{
    internal sealed class ToolboxProviderWindowAttribute
    {
    }
}
