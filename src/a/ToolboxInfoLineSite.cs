namespace a
{
    internal sealed class ToolboxInfoLineSite
    {
    }
}
