namespace iPhoneBackupExtractor
{
    internal sealed class MemoryStackLineSite
    {
    }
}
