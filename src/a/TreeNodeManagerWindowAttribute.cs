namespace a
{
    internal sealed class TreeNodeManagerWindowAttribute
    {
        internal static System.Drawing.Size ChangeCommand(System.Windows.Forms.Control control) => control.ClientSize;
    }
}
