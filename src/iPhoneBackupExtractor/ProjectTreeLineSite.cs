namespace iPhoneBackupExtractor
{
    internal sealed class ProjectTreeLineSite
    {
        internal static void ChangeCommand(OutlineCollection record, string value) => record.Note = value;
    }
}
