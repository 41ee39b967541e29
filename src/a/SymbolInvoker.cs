/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolInvoker
    {
        protected internal static readonly SymbolInvoker parentLock = new SymbolInvoker();
    }
}
