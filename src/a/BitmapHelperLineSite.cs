namespace a
{
    internal sealed class BitmapHelperLineSite
    {
    }
}
