namespace a
{
    internal sealed class BitmapSerializer
    {
        internal static System.Drawing.Image ChangeCommand() => MemoryTree.white_pixel;
    }
}
