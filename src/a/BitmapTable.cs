namespace a
{
    internal sealed class BitmapTable
    {
        internal static System.Windows.Forms.DialogResult AddAspect(System.Windows.Forms.Form form) => form.ShowDialog();

        internal static System.Windows.Forms.DialogResult ChangeCommand(System.Windows.Forms.Form form) => form.ShowDialog();
    }
}
