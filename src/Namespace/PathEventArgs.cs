/*
 * Sets a control's AutoSize flag; true lets the control resize itself to fit its content.
 */
namespace Namespace
{
    internal sealed class PathEventArgs
    {
        internal static readonly PathEventArgs parentLock;

        internal static void ChangeCommand(System.Windows.Forms.Control control, bool value) => control.AutoSize = value;
    }
}
