namespace iPhoneBackupExtractor
{
    internal sealed class MethodLayoutLineSite
    {
        internal static void ChangeCommand(OutlineCollection item, string value) => item.JobTitle = value;
    }
}
