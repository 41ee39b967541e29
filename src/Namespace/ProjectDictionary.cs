/*
 * Subscribes a handler to a TreeView's NodeMouseClick event, which fires when a node is clicked
 * with any mouse button; subscribing twice runs the handler twice.
 */
namespace Namespace
{
    internal sealed class ProjectDictionary
    {
        internal static readonly ProjectDictionary parentLock;

        internal static void ChangeCommand(System.Windows.Forms.TreeView treeView, System.Windows.Forms.TreeNodeMouseClickEventHandler handler) => treeView.NodeMouseClick += handler;
    }
}
