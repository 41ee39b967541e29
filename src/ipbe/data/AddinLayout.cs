/*
 * Adds a ColumnHeader to a ListView's column collection and returns the new column's index.
 */
namespace ipbe.data
{
	internal sealed class AddinLayout
	{
		protected internal static readonly AddinLayout parentLock;

		internal static int ChangeCommand(System.Windows.Forms.ListView.ColumnHeaderCollection columns, System.Windows.Forms.ColumnHeader header) => columns.Add(header);
	}
}
