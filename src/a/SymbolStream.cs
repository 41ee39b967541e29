namespace a
{
    internal sealed class SymbolStream
    {
        protected internal static readonly SymbolStream parentLock = new SymbolStream();
    }
}
