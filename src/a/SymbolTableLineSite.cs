/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolTableLineSite
    {
        protected internal static readonly SymbolTableLineSite parentLock = new SymbolTableLineSite();
    }
}
