namespace a
{
    internal sealed class QueueServiceLineSite
    {
    }
}
