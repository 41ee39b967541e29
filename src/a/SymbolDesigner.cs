namespace a
{
    internal sealed class SymbolDesigner
    {
        protected internal static readonly SymbolDesigner parentLock = new SymbolDesigner();
    }
}
