namespace a
{
    internal sealed class QueueDictionary
    {
    }
}
