namespace a
{
    internal sealed class EditorSerializer
    {
        internal static void ChangeCommand(System.Windows.Forms.TreeView treeView, System.Windows.Forms.TreeViewEventHandler handler) => treeView.AfterCheck += handler;
    }
}
