namespace a
{
    internal sealed class BitmapResolver
    {
    }
}
