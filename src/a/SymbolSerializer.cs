/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolSerializer
    {
        protected internal static readonly SymbolSerializer parentLock = new SymbolSerializer();
    }
}
