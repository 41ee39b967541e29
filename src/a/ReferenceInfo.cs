namespace a
{
    internal sealed class ReferenceInfo
    {
        internal static object ChangeCommand(System.Windows.Forms.TreeNode node) => node.Tag;
    }
}
