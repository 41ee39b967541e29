/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolDesignerLineSite
    {
        internal static readonly SymbolDesignerLineSite parentLock = new SymbolDesignerLineSite();
    }
}
