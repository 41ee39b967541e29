namespace a
{
    internal sealed class QueueList
    {
    }
}
