namespace iPhoneBackupExtractor
{
    internal sealed class MemoryTypeLineSite
    {
        internal static object ChangeCommand(ref System.Collections.DictionaryEntry entry) => entry.Key;
    }
}
