namespace a
{
    internal sealed class BitmapDesignerLineSite
    {
    }
}
