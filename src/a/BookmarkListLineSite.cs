namespace a
{
    internal sealed class BookmarkListLineSite
    {
    }
}
