namespace a
{
    internal sealed class RegistryFactoryLineSite
    {
        internal static string ChangeCommand(global::BackupExtractor.CommandList person) => person.Organization;
    }
}
