namespace a
{
    internal sealed class ToolbarSiteLineSite
    {
    }
}
