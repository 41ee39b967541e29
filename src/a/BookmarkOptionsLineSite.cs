namespace a
{
    internal sealed class BookmarkOptionsLineSite
    {
    }
}
