namespace iPhoneBackupExtractor
{
    internal sealed class EditorSetLineSite
    {
    }
}
