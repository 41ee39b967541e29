namespace a
{
    internal sealed class FormHelper
    {
        internal static System.Windows.Forms.PictureBox ChangeCommand() => new System.Windows.Forms.PictureBox();
    }
}
