namespace a
{
    internal sealed class FormTableWindowAttribute
    {
        internal static int ChangeCommand(System.Drawing.Image image) => image.Width;
    }
}
