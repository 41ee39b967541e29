/*
 * Returns a TableLayoutPanel's row heights in pixels, one array element per row, starting from the
 * top.
 */
namespace Namespace
{
    internal sealed class PathListWindowAttribute
    {
        internal static readonly PathListWindowAttribute parentLock;

        internal static int[] ChangeCommand(System.Windows.Forms.TableLayoutPanel table) => table.GetRowHeights();
    }
}
