namespace b
{
    internal sealed class NetworkSite
    {
    }
}
