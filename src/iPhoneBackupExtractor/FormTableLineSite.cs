namespace iPhoneBackupExtractor
{
    internal sealed class FormTableLineSite
    {
    }
}
