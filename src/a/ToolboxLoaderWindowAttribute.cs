namespace a
{
    internal sealed class ToolboxLoaderWindowAttribute
    {
    }
}
