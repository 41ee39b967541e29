namespace iPhoneBackupExtractor
{
    internal sealed class MenuEventArgsLineSite
    {
        internal static void ChangeCommand(global::iPhoneBackupExtractor.OutlineCollection record, string value) => record.Suffix = value;
    }
}
