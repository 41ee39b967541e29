namespace a
{
    internal sealed class BookmarkResolverLineSite
    {
    }
}
