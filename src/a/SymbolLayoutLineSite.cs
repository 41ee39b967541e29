namespace a
{
    internal sealed class SymbolLayoutLineSite
    {
        internal static readonly SymbolLayoutLineSite parentLock = new SymbolLayoutLineSite();
    }
}
