namespace iPhoneBackupExtractor
{
    internal sealed class DirectoryProviderWindowAttribute
    {
    }
}
