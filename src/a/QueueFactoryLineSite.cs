namespace a
{
    internal sealed class QueueFactoryLineSite
    {
    }
}
