namespace iPhoneBackupExtractor
{
    internal sealed class ToolboxSetLineSite
    {
    }
}
