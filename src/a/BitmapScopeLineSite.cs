namespace a
{
    internal sealed class BitmapScopeLineSite
    {
        internal static System.Drawing.Bitmap ChangeCommand(System.Drawing.Icon icon) => icon.ToBitmap();
    }
}
