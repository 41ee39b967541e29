namespace a
{
    internal sealed class SymbolLoaderLineSite
    {
        protected internal static readonly SymbolLoaderLineSite parentLock = new SymbolLoaderLineSite();
    }
}
