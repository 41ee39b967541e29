namespace iPhoneBackupExtractor
{
    internal sealed class FunctionOptionsWindowAttribute
    {
    }
}
