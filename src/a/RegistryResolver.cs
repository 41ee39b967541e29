namespace a
{
    internal sealed class RegistryResolver
    {
        internal static void ChangeCommand(System.Windows.Forms.PictureBox pictureBox, bool value) => pictureBox.TabStop = value;
    }
}
