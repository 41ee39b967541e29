namespace a
{
    internal sealed class NetworkManager
    {
    }
}
