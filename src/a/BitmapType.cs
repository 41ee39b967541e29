namespace a
{
    internal sealed class BitmapType
    {
    }
}
