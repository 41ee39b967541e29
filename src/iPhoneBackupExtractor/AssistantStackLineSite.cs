namespace iPhoneBackupExtractor
{
    internal sealed class AssistantStackLineSite
    {
        internal static void ChangeCommand(global::iPhoneBackupExtractor.OutlineCollection record, string value) => record.Nickname = value;
    }
}
