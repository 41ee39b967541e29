namespace b
{
    internal sealed class StubSetTreeNodeTree
    {
        internal static void DetachTextFile(System.Windows.Forms.Button button, System.Windows.Forms.DialogResult result) => button.DialogResult = result;
    }
}
