namespace a
{
    internal sealed class BookmarkHelperLineSite
    {
    }
}
