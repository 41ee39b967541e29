namespace a
{
    internal sealed class BitmapOptions
    {
        internal static void ChangeCommand(System.Windows.Forms.ListView.ListViewItemCollection items, System.Windows.Forms.ListViewItem item) => items.Remove(item);
    }
}
