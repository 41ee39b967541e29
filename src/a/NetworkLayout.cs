namespace a
{
    internal sealed class NetworkLayout
    {
    }
}
