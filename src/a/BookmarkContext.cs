namespace a
{
    internal sealed class BookmarkContext
    {
    }
}
