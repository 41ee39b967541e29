/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolInfoLineSite
    {
        protected internal static readonly SymbolInfoLineSite parentLock = new SymbolInfoLineSite();
    }
}
