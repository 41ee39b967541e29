namespace iPhoneBackupExtractor
{
    internal sealed class FunctionHelperLineSite
    {
    }
}
