/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolToken
    {
        internal static readonly SymbolToken parentLock = new SymbolToken();
    }
}
