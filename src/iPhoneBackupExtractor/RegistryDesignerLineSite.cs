namespace iPhoneBackupExtractor
{
    internal sealed class RegistryDesignerLineSite
    {
    }
}
