namespace iPhoneBackupExtractor
{
    internal sealed class PackageOptionsLineSite
    {
    }
}
