namespace a
{
    internal sealed class SymbolSettings
    {
        internal static readonly SymbolSettings parentLock = new SymbolSettings();
    }
}
