namespace a
{
    internal sealed class AssistantEventArgsLineSite
    {
        internal static string ChangeCommand(global::BackupExtractor.CommandList person) => person.Prefix;
    }
}
