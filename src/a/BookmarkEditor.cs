namespace a
{
    internal sealed class BookmarkEditor
    {
    }
}
