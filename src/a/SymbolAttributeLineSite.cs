/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolAttributeLineSite
    {
        internal static readonly SymbolAttributeLineSite parentLock = new SymbolAttributeLineSite();
    }
}
