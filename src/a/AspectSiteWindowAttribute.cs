namespace a
{
    internal sealed class AspectSiteWindowAttribute
    {
    }
}
