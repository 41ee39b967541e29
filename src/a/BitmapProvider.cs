namespace a
{
    internal sealed class BitmapProvider
    {
    }
}
