/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolEditorLineSite
    {
        protected internal static readonly SymbolEditorLineSite parentLock = new SymbolEditorLineSite();
    }
}
