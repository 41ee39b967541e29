/*
 * Keeps a shared self-instance and turns the check boxes beside a TreeView's nodes on or off.
 */
namespace a
{
    internal sealed class StubOptions
    {
        protected internal static readonly StubOptions parentLock = new StubOptions();

        internal static void ChangeCommand(System.Windows.Forms.TreeView treeView, bool value) => treeView.CheckBoxes = value;
    }
}
