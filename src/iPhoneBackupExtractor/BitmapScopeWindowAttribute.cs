namespace iPhoneBackupExtractor
{
    internal sealed class BitmapScopeWindowAttribute
    {
    }
}
