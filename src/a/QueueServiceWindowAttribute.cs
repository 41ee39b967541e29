namespace a
{
    internal sealed class QueueServiceWindowAttribute
    {
    }
}
