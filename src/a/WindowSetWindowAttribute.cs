namespace a
{
    internal sealed class WindowSetWindowAttribute
    {
        internal static int ChangeCommand(ref System.Drawing.Rectangle rectangle) => rectangle.Height;
    }
}
