namespace iPhoneBackupExtractor
{
    internal sealed class DirectoryAttribute
    {
    }
}
