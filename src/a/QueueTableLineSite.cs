namespace a
{
    internal sealed class QueueTableLineSite
    {
    }
}
