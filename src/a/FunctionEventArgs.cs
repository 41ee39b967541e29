namespace a
{
    internal sealed class FunctionEventArgs
    {
        internal static int ChangeCommand(System.Windows.Forms.TreeNodeCollection nodes, System.Windows.Forms.TreeNode node) => nodes.Add(node);
    }
}
