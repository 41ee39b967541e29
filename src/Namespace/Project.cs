/*
 * Picks the selected ListView item at an index; an index outside the selection's count throws
 * ArgumentOutOfRangeException.
 */
namespace Namespace
{
    internal sealed class Project
    {
        internal static readonly Project parentLock;

        internal static System.Windows.Forms.ListViewItem ChangeCommand(System.Windows.Forms.ListView.SelectedListViewItemCollection items, int index) => items[index];
    }
}
