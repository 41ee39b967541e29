namespace a
{
    internal sealed class ReferenceDictionary
    {
        internal static void ChangeCommand(System.Windows.Forms.TreeNode node, object tag) => node.Tag = tag;
    }
}
