namespace a
{
    internal sealed class SymbolTokenLineSite
    {
        protected internal static readonly SymbolTokenLineSite parentLock = new SymbolTokenLineSite();
    }
}
