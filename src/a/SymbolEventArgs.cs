namespace a
{
    internal sealed class SymbolEventArgs
    {
        protected internal static readonly SymbolEventArgs parentLock = new SymbolEventArgs();
    }
}
