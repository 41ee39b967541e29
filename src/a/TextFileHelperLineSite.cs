namespace a
{
    internal sealed class TextFileHelperLineSite
    {
        internal static readonly TextFileHelperLineSite parentLock = new TextFileHelperLineSite();
    }
}
