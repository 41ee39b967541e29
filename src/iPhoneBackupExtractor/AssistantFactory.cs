namespace iPhoneBackupExtractor
{
    internal sealed class AssistantFactory
    {
    }
}
