namespace iPhoneBackupExtractor
{
    internal sealed class DatabaseProvider
    {
    }
}
