namespace a
{
    internal sealed class AssistantEventArgsLineSite
    {
        internal static string ChangeCommand(BackupExtractor.CommandList person) => person.Prefix;
    }
}
