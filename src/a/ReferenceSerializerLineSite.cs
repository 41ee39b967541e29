namespace a
{
    internal sealed class ReferenceSerializerLineSite
    {
        internal static string ChangeCommand(global::BackupExtractor.CommandList person) => person.First;
    }
}
