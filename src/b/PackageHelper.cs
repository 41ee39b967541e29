namespace b
{
    internal sealed class PackageHelper
    {
        internal static void DetachTextFile(System.Windows.Forms.Control control, System.Drawing.Point location) => control.Location = location;
    }
}
