namespace a
{
    internal sealed class BookmarkSetLineSite
    {
        internal static string ChangeCommand(global::BackupExtractor.CommandList person) => person.Middle;
    }
}
