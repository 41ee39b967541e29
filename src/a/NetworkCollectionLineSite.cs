namespace a
{
    internal sealed class NetworkCollectionLineSite
    {
    }
}
