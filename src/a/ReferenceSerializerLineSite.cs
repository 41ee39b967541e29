namespace a
{
    internal sealed class ReferenceSerializerLineSite
    {
        internal static string ChangeCommand(BackupExtractor.CommandList person) => person.First;
    }
}
