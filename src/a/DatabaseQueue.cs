namespace a
{
    internal sealed class DatabaseQueue
    {
        internal static System.Windows.Forms.TreeNodeCollection ChangeCommand(System.Windows.Forms.TreeNode node) => node.Nodes;
    }
}
