/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolCollectionLineSite
    {
        protected internal static readonly SymbolCollectionLineSite parentLock = new SymbolCollectionLineSite();
    }
}
