namespace a
{
    internal sealed class NetworkSiteLineSite
    {
    }
}
