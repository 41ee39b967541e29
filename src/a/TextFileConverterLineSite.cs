namespace a
{
    internal sealed class TextFileConverterLineSite
    {
        internal static readonly TextFileConverterLineSite parentLock = new TextFileConverterLineSite();
    }
}
