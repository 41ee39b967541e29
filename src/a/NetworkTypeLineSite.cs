namespace a
{
    internal sealed class NetworkTypeLineSite
    {
    }
}
