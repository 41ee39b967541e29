namespace a
{
    internal sealed class QueueTreeLineSite
    {
    }
}
