namespace a
{
    internal sealed class ViewHelper
    {
        internal static void AddAspect(System.Windows.Forms.Control control, System.Drawing.Size size) => control.Size = size;

        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Drawing.Size size) => control.Size = size;
    }
}
