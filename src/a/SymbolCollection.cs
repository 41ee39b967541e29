namespace a
{
    internal sealed class SymbolCollection
    {
        internal static readonly SymbolCollection parentLock = new SymbolCollection();
    }
}
