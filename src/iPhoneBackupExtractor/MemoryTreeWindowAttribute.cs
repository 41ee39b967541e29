namespace iPhoneBackupExtractor
{
    internal sealed class MemoryTreeWindowAttribute
    {
    }
}
