namespace a
{
    internal sealed class SymbolScope
    {
        protected internal static readonly SymbolScope parentLock = new SymbolScope();
    }
}
