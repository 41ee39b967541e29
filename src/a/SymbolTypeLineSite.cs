namespace a
{
    internal sealed class SymbolTypeLineSite
    {
        protected internal static readonly SymbolTypeLineSite parentLock = new SymbolTypeLineSite();
    }
}
