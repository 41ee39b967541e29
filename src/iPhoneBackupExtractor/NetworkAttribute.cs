namespace iPhoneBackupExtractor
{
    internal sealed class NetworkAttribute
    {
    }
}
