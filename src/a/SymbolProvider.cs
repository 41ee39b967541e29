/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolProvider
    {
        protected internal static readonly SymbolProvider parentLock = new SymbolProvider();
    }
}
