namespace a
{
    internal sealed class NetworkScope
    {
    }
}
