namespace a
{
    internal sealed class QueueCollectionLineSite
    {
    }
}
