namespace iPhoneBackupExtractor
{
    internal sealed class RegistryDesignerLineSite
    {
        internal static void ChangeCommand(global::iPhoneBackupExtractor.OutlineCollection record, string value) => record.Organization = value;
    }
}
