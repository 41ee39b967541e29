namespace a
{
    internal sealed class MenuSiteWindowAttribute
    {
    }
}
