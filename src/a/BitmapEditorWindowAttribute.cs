namespace a
{
    internal sealed class BitmapEditorWindowAttribute
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Windows.Forms.PaintEventHandler handler) => control.Paint += handler;
    }
}
