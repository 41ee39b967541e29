namespace a
{
    internal sealed class VectorLayout
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Drawing.Size size) => control.MinimumSize = size;
    }
}
