namespace a
{
    internal sealed class SymbolDictionaryLineSite
    {
        protected internal static readonly SymbolDictionaryLineSite parentLock = new SymbolDictionaryLineSite();
    }
}
