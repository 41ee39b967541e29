namespace a
{
    internal sealed class NetworkDictionaryWindowAttribute
    {
    }
}
