namespace a
{
    internal sealed class NetworkProvider
    {
    }
}
