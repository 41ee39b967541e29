namespace iPhoneBackupExtractor
{
    internal sealed class ToolboxEditorLineSite
    {
        internal static void ChangeCommand(OutlineCollection record, long value) => record.ROWID = value;
    }
}
