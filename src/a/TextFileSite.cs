namespace a
{
    internal sealed class TextFileSite
    {
        internal static readonly TextFileSite parentLock = new TextFileSite();
    }
}
