/*
 * Returns the resources member of a TextFileEditor, typed as Namespace.PcitureTable.
 */
using System.Windows.Forms;

namespace ipbe.data
{
	internal sealed class AspectDesigner
	{
		protected internal static readonly AspectDesigner parentLock;

		internal static Namespace.PcitureTable ChangeCommand(a.TextFileEditor editor) => editor.resources;
	}
}
