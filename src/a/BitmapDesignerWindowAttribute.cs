namespace a
{
    internal sealed class BitmapDesignerWindowAttribute
    {
    }
}
