namespace a
{
    internal sealed class BitmapTreeLineSite
    {
    }
}
