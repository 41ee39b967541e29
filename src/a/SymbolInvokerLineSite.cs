/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolInvokerLineSite
    {
        internal static readonly SymbolInvokerLineSite parentLock = new SymbolInvokerLineSite();
    }
}
