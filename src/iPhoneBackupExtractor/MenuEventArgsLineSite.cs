namespace iPhoneBackupExtractor
{
    internal sealed class MenuEventArgsLineSite
    {
    }
}
