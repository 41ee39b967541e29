namespace a
{
    internal sealed class DatabaseResolver
    {
        internal static bool ChangeCommand(System.Windows.Forms.TreeNode node) => node.Checked;
    }
}
