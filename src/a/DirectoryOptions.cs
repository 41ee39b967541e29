namespace a
{
    internal sealed class DirectoryOptions
    {
    }
}
