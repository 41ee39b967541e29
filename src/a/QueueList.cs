namespace a
{
    internal sealed class QueueList
    {
        internal static void ChangeCommand(System.Windows.Forms.TreeNode node, string text) => node.Text = text;
    }
}
