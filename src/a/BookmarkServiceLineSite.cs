namespace a
{
    internal sealed class BookmarkServiceLineSite
    {
    }
}
