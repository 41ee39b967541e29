/*
 * Sets a ListViewItem's Name, which is the key that Items.Find and IndexOfKey match against.
 */
namespace Namespace
{
    internal sealed class ProcessStack
    {
        internal static readonly ProcessStack parentLock;

        internal static void ChangeCommand(System.Windows.Forms.ListViewItem item, string name) => item.Name = name;
    }
}
