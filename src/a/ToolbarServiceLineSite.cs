namespace a
{
    internal sealed class ToolbarServiceLineSite
    {
    }
}
