namespace a
{
    internal sealed class FormManager
    {
        internal static System.Windows.Forms.ListViewItem ChangeCommand(System.Windows.Forms.ListView.ListViewItemCollection items, int index) => items[index];
    }
}
