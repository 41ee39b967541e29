namespace a
{
    internal sealed class ToolboxLoaderLineSite
    {
    }
}
