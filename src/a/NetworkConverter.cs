namespace a
{
    internal sealed class NetworkConverter
    {
        internal static System.Windows.Forms.TreeNodeCollection ChangeCommand(System.Windows.Forms.TreeView treeView) => treeView.Nodes;
    }
}
