/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolManagerLineSite
    {
        internal static readonly SymbolManagerLineSite parentLock = new SymbolManagerLineSite();
    }
}
