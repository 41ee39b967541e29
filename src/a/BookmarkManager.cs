namespace a
{
    internal sealed class BookmarkManager
    {
        internal static int ChangeCommand(System.Windows.Forms.TreeNodeCollection nodes) => nodes.Count;
    }
}
