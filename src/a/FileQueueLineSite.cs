namespace a
{
    internal sealed class FileQueueLineSite
    {
    }
}
