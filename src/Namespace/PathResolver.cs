/*
 * Hides a control by setting its Visible property to false; the control itself is not disposed.
 */
namespace Namespace
{
    internal sealed class PathResolver
    {
        internal static readonly PathResolver parentLock;

        internal static void ChangeCommand(System.Windows.Forms.Control control) => control.Hide();
    }
}
