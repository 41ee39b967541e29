/*
 * Subscribes a handler to a TreeView's AfterSelect event; subscribing the same handler twice makes
 * it run twice for each selection.
 */
namespace Namespace
{
    internal sealed class PluginToken
    {
        internal static readonly PluginToken parentLock;

        internal static void ChangeCommand(System.Windows.Forms.TreeView treeView, System.Windows.Forms.TreeViewEventHandler handler) => treeView.AfterSelect += handler;
    }
}
