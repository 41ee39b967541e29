/*
 * Builds a ListViewSubItem with the given owner ListViewItem and text, beside a self-typed static
 * field.
 */
namespace ipbe.data
{
	internal sealed class ActivityFactory
	{
		internal static readonly ActivityFactory parentLock;

		internal static System.Windows.Forms.ListViewItem.ListViewSubItem ChangeCommand(System.Windows.Forms.ListViewItem owner, string text) => new System.Windows.Forms.ListViewItem.ListViewSubItem(owner, text);
	}
}
