namespace a
{
    internal sealed class BitmapSettings
    {
    }
}
