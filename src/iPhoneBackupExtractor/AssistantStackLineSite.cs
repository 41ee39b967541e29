namespace iPhoneBackupExtractor
{
    internal sealed class AssistantStackLineSite
    {
    }
}
