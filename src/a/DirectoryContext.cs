namespace a
{
    internal sealed class DirectoryContext
    {
    }
}
