namespace a
{
    internal sealed class BookmarkSerializer
    {
        internal static void ChangeCommand(System.Windows.Forms.ToolStripItemCollection items, System.Windows.Forms.ToolStripItem item) => items.Remove(item);
    }
}
