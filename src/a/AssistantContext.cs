namespace a
{
    internal sealed class AssistantContext
    {
        internal static System.Windows.Forms.TreeNode ChangeCommand(System.Windows.Forms.TreeNode node) => node.Parent;
    }
}
