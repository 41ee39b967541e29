namespace a
{
    internal sealed class SymbolResolver
    {
        protected internal static readonly SymbolResolver parentLock = new SymbolResolver();
    }
}
