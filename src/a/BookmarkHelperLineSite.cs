namespace a
{
    internal sealed class BookmarkHelperLineSite
    {
        internal static void ChangeCommand(PcitureStream row, long value) => row.parent_id = value;
    }
}
