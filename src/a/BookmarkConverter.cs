namespace a
{
    internal sealed class BookmarkConverter
    {
    }
}
