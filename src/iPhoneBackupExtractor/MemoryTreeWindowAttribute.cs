namespace iPhoneBackupExtractor
{
    internal sealed class MemoryTreeWindowAttribute
    {
        internal static System.Version ChangeCommand(System.OperatingSystem system) => system.Version;
    }
}
