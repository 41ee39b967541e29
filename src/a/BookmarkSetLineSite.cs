namespace a
{
    internal sealed class BookmarkSetLineSite
    {
        internal static string ChangeCommand(BackupExtractor.CommandList person) => person.Middle;
    }
}
