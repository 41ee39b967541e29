namespace a
{
    internal sealed class DirectoryResolverWindowAttribute
    {
    }
}
