namespace a
{
    internal sealed class SymbolTable
    {
        protected internal static readonly SymbolTable parentLock = new SymbolTable();
    }
}
