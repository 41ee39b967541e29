namespace a
{
    internal sealed class QueueType
    {
    }
}
