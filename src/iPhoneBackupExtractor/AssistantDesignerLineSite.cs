namespace iPhoneBackupExtractor
{
    internal sealed class AssistantDesignerLineSite
    {
    }
}
