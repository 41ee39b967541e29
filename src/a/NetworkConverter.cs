namespace a
{
    internal sealed class NetworkConverter
    {
    }
}
