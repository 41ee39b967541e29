/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolStreamLineSite
    {
        internal static readonly SymbolStreamLineSite parentLock = new SymbolStreamLineSite();
    }
}
