namespace a
{
    internal sealed class BitmapAttribute
    {
    }
}
