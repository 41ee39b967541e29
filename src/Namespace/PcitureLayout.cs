/*
 * Returns a ListView's SelectedItems collection, which follows the current selection;
 * Project.ChangeCommand reads items from it by index.
 */
namespace Namespace
{
    internal sealed class PcitureLayout
    {
        internal static readonly PcitureLayout parentLock;

        internal static System.Windows.Forms.ListView.SelectedListViewItemCollection ChangeCommand(System.Windows.Forms.ListView listView) => listView.SelectedItems;
    }
}
