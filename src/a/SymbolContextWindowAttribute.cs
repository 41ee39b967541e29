namespace a
{
    internal sealed class SymbolContextWindowAttribute
    {
        protected internal static readonly SymbolContextWindowAttribute parentLock = new SymbolContextWindowAttribute();
    }
}
