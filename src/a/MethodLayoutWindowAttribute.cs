namespace a
{
    internal sealed class MethodLayoutWindowAttribute
    {
        internal static int ChangeCommand(System.Drawing.Image image) => image.Height;
    }
}
