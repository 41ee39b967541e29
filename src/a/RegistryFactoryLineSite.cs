namespace a
{
    internal sealed class RegistryFactoryLineSite
    {
        internal static string ChangeCommand(BackupExtractor.CommandList person) => person.Organization;
    }
}
