/*
 * Takes the Graphics from paint event arguments; it belongs to the paint event, so use it only
 * inside the handler and do not dispose it.
 */
namespace Namespace
{
    internal sealed class PcitureStreamWindowAttribute
    {
        internal static readonly PcitureStreamWindowAttribute parentLock;

        internal static System.Drawing.Graphics ChangeCommand(System.Windows.Forms.PaintEventArgs e) => e.Graphics;
    }
}
