/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolListLineSite
    {
        protected internal static readonly SymbolListLineSite parentLock = new SymbolListLineSite();
    }
}
