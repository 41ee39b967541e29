namespace a
{
    internal sealed class BitmapHelperWindowAttribute
    {
    }
}
