namespace a
{
    internal sealed class ReferenceCollection
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Windows.Forms.ImeMode mode) => control.ImeMode = mode;
        internal static void DetachTextFile(System.Windows.Forms.PictureBox pictureBox, System.Drawing.Image image) => pictureBox.Image = image;
    }
}
