namespace a
{
    internal sealed class TreeNodeInvoker
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Windows.Forms.DockStyle value) => control.Dock = value;
    }
}
