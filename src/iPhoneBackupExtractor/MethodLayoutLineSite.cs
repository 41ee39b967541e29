namespace iPhoneBackupExtractor
{
    internal sealed class MethodLayoutLineSite
    {
        internal static void ChangeCommand(OutlineCollection record, string value) => record.JobTitle = value;
    }
}
