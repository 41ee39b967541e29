namespace iPhoneBackupExtractor
{
    internal sealed class ViewStreamLineSite
    {
    }
}
