namespace a
{
    internal sealed class QueueScope
    {
    }
}
