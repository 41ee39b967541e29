namespace a
{
    internal sealed class DatabaseService
    {
        internal static void ChangeCommand(System.Windows.Forms.TreeNode node, bool value) => node.Checked = value;
    }
}
