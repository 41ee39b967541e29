namespace a
{
    internal sealed class BitmapConverter
    {
    }
}
