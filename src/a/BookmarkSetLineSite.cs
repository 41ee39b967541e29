namespace a
{
    internal sealed class BookmarkSetLineSite
    {
    }
}
