namespace a
{
    internal sealed class RegistryFactoryWindowAttribute
    {
        internal static void ChangeCommand(iPhoneBackupExtractor.FunctionResolver form, BackupExtractor.ClientResolver value) => form.message = value;
    }
}
