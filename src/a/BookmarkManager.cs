namespace a
{
    internal sealed class BookmarkManager
    {
    }
}
