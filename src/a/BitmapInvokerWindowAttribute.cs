namespace a
{
    internal sealed class BitmapInvokerWindowAttribute
    {
    }
}
