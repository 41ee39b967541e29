namespace a
{
    internal sealed class BookmarkInvoker
    {
    }
}
