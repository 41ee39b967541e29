namespace a
{
    internal sealed class AssemblyQueue
    {
        internal static void ChangeCommand(System.Windows.Forms.PictureBox pictureBox, System.Drawing.Image image) => pictureBox.Image = image;
    }
}
