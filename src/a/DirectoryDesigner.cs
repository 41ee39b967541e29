namespace a
{
    internal sealed class DirectoryDesigner
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, bool value) => control.Enabled = value;
    }
}
