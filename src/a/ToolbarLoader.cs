namespace a
{
    internal sealed class ToolbarLoader
    {
        internal static bool ChangeCommand(System.Windows.Forms.Control control) => control.Focus();
    }
}
