namespace a
{
    internal sealed class BookmarkSerializer
    {
    }
}
