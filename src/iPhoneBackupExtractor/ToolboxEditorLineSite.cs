namespace iPhoneBackupExtractor
{
    internal sealed class ToolboxEditorLineSite
    {
    }
}
