/*
 * Keeps a shared self-instance and sets which image index a TreeView shows beside its selected
 * node.
 */
namespace a
{
    internal sealed class TextFileInfo
    {
        protected internal static readonly TextFileInfo parentLock = new TextFileInfo();

        internal static void ChangeCommand(System.Windows.Forms.TreeView treeView, int imageIndex) => treeView.SelectedImageIndex = imageIndex;
    }
}
