namespace ipbe.presenter
{
    internal sealed class NetworkResolverLineSite
    {
    }
}
