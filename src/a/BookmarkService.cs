namespace a
{
    internal sealed class BookmarkService
    {
    }
}
