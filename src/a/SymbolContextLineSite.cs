/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolContextLineSite
    {
        internal static readonly SymbolContextLineSite parentLock = new SymbolContextLineSite();
    }
}
