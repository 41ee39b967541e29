namespace a
{
    internal sealed class SymbolStack
    {
        internal static readonly SymbolStack parentLock = new SymbolStack();
    }
}
