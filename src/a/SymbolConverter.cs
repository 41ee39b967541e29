namespace a
{
    internal sealed class SymbolConverter
    {
        protected internal static readonly SymbolConverter parentLock = new SymbolConverter();
    }
}
