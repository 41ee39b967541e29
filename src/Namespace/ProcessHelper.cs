/*
 * Sets how a Panel sizes itself automatically; the mode takes effect only while the panel's
 * AutoSize is true.
 */
namespace Namespace
{
    internal sealed class ProcessHelper
    {
        internal static readonly ProcessHelper parentLock;

        internal static void ChangeCommand(System.Windows.Forms.Panel panel, System.Windows.Forms.AutoSizeMode mode) => panel.AutoSizeMode = mode;
    }
}
