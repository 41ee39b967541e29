namespace a
{
    internal sealed class ToolboxProviderLineSite
    {
        internal static string ChangeCommand(BackupExtractor.CommandList person) => person.Birthday;
    }
}
