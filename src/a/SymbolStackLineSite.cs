/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolStackLineSite
    {
        protected internal static readonly SymbolStackLineSite parentLock = new SymbolStackLineSite();
    }
}
