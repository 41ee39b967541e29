namespace a
{
    internal sealed class RegistryEditor
    {
        internal static FileCollection ChangeCommand(TextFileEditor form) => form.uiFactory;
    }
}
