namespace a
{
    internal sealed class FileLoader
    {
        internal static void ChangeCommand(ref System.Drawing.Size size, int height) => size.Height = height;

        internal static void DetachTextFile(System.Windows.Forms.Control control, System.Drawing.Size size) => control.Size = size;
    }
}
