namespace a
{
    internal sealed class BitmapToken
    {
    }
}
