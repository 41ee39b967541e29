namespace a
{
    internal sealed class QueueLayout
    {
    }
}
