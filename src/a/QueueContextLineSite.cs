namespace a
{
    internal sealed class QueueContextLineSite
    {
    }
}
