namespace App
{
    internal sealed class ToolboxDesignerWindowAttribute
    {
        internal static System.Drawing.Size ChangeCommand(System.Windows.Forms.Control control) => control.MaximumSize;
    }
}
