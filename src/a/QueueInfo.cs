namespace a
{
    internal sealed class QueueInfo
    {
    }
}
