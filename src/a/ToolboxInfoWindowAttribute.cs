namespace a
{
    internal sealed class ToolboxInfoWindowAttribute
    {
    }
}
