namespace iPhoneBackupExtractor
{
    internal sealed class ProjectTreeLineSite
    {
    }
}
