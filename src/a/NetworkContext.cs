namespace a
{
    internal sealed class NetworkContext
    {
    }
}
