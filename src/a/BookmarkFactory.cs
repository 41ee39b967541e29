namespace a
{
    internal sealed class BookmarkFactory
    {
    }
}
