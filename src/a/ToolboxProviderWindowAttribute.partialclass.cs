namespace a
{
    internal sealed partial class ToolboxProviderWindowAttribute
    {
        internal static void ChangeCommand(iPhoneBackupExtractor.FunctionResolver form, DirectoryEventArgs value) => form.createAccount = value;
    }
}
