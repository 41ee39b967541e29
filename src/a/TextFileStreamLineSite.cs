namespace a
{
    internal sealed class TextFileStreamLineSite
    {
        internal static readonly TextFileStreamLineSite parentLock = new TextFileStreamLineSite();
    }
}
