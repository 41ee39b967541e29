namespace a
{
    internal sealed class ToolbarListLineSite
    {
    }
}
