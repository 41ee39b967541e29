/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolLineSite
    {
        protected internal static readonly SymbolLineSite parentLock = new SymbolLineSite();
    }
}
