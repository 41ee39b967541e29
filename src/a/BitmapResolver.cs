namespace a
{
    internal sealed class BitmapResolver
    {
        internal static void ChangeCommand(System.Windows.Forms.ImageList imageList, System.Drawing.Color color) => imageList.TransparentColor = color;
    }
}
