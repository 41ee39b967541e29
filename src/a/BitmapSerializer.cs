namespace a
{
    internal sealed class BitmapSerializer
    {
    }
}
