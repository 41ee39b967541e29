/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolHelperLineSite
    {
        internal static readonly SymbolHelperLineSite parentLock = new SymbolHelperLineSite();
    }
}
