namespace a
{
    internal sealed class BitmapOptions
    {
    }
}
