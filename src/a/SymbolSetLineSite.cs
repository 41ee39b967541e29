/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolSetLineSite
    {
        protected internal static readonly SymbolSetLineSite parentLock = new SymbolSetLineSite();
    }
}
