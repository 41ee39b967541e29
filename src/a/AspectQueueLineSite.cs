namespace a
{
    internal sealed class AspectQueueLineSite
    {
    }
}
