namespace iPhoneBackupExtractor
{
    internal sealed class MenuTreeWindowAttribute
    {
    }
}
