/*
 * Looks up the control in a TableLayoutPanel cell, taking the column before the row; an empty cell
 * yields null rather than throwing.
 */
namespace Namespace
{
    internal sealed class PcitureSettingsWindowAttribute
    {
        internal static readonly PcitureSettingsWindowAttribute parentLock;

        internal static System.Windows.Forms.Control ChangeCommand(System.Windows.Forms.TableLayoutPanel panel, int column, int row) => panel.GetControlFromPosition(column, row);
    }
}
