namespace a
{
    internal sealed class NetworkListLineSite
    {
    }
}
