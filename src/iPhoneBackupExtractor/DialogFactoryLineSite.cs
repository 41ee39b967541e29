namespace iPhoneBackupExtractor
{
    internal sealed class DialogFactoryLineSite
    {
    }
}
