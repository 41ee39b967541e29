namespace a
{
    internal sealed class BookmarkScope
    {
    }
}
