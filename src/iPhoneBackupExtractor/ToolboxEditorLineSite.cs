namespace iPhoneBackupExtractor
{
    internal sealed class ToolboxEditorLineSite
    {
        internal static void ChangeCommand(OutlineCollection item, long value) => item.ROWID = value;
    }
}
