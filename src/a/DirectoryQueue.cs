namespace a
{
    internal sealed class DirectoryQueue
    {
    }
}
