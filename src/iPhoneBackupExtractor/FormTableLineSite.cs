namespace iPhoneBackupExtractor
{
    internal sealed class FormTableLineSite
    {
        internal static void ChangeCommand(global::iPhoneBackupExtractor.OutlineCollection record, string value) => record.Birthday = value;
    }
}
