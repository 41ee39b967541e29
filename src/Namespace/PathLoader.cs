/*
 * Enables or disables a ToolStripItem; a disabled item is drawn greyed out and ignores clicks.
 */
namespace Namespace
{
    internal sealed class PathLoader
    {
        internal static readonly PathLoader parentLock;

        internal static void ChangeCommand(System.Windows.Forms.ToolStripItem item, bool value) => item.Enabled = value;
    }
}
