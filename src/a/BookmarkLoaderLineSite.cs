namespace a
{
    internal sealed class BookmarkLoaderLineSite
    {
    }
}
