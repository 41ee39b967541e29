namespace a
{
    internal sealed class MenuSiteLineSite
    {
    }
}
