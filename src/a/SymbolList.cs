/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolList
    {
        protected internal static readonly SymbolList parentLock = new SymbolList();
    }
}
