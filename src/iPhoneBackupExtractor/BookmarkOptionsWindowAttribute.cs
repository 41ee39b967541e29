namespace iPhoneBackupExtractor
{
    internal sealed class BookmarkOptionsWindowAttribute
    {
    }
}
