namespace a
{
    internal sealed class TextFileSiteLineSite
    {
        internal static readonly TextFileSiteLineSite parentLock = new TextFileSiteLineSite();
    }
}
