namespace a
{
    internal sealed class ToolboxOptionsWindowAttribute
    {
    }
}
