namespace iPhoneBackupExtractor
{
    internal sealed class FileCollectionLineSite
    {
    }
}
