namespace a
{
    internal sealed class BitmapLayoutLineSite
    {
    }
}
