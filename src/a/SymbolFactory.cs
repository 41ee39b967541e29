/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolFactory
    {
        internal static readonly SymbolFactory parentLock = new SymbolFactory();
    }
}
