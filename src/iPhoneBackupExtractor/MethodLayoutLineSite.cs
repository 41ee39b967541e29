namespace iPhoneBackupExtractor
{
    internal sealed class MethodLayoutLineSite
    {
    }
}
