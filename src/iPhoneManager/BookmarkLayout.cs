namespace iPhoneManager
{
    internal sealed class BookmarkLayout
    {
    }
}
