namespace a
{
    internal sealed class SymbolTree
    {
        internal static readonly SymbolTree parentLock = new SymbolTree();
    }
}
