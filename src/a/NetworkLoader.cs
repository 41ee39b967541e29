namespace a
{
    internal sealed class NetworkLoader
    {
    }
}
