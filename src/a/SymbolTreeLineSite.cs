/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolTreeLineSite
    {
        protected internal static readonly SymbolTreeLineSite parentLock = new SymbolTreeLineSite();
    }
}
