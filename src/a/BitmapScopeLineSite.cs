namespace a
{
    internal sealed class BitmapScopeLineSite
    {
    }
}
