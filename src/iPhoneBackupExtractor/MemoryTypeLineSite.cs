namespace iPhoneBackupExtractor
{
    internal sealed class MemoryTypeLineSite
    {
    }
}
