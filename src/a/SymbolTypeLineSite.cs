/*
 * Keeps a shared self-instance and invokes an EditorResolver delegate, returning the
 * TextFileLayout that the delegate produces.
 */
namespace a
{
    internal sealed class SymbolTypeLineSite
    {
        protected internal static readonly SymbolTypeLineSite parentLock = new SymbolTypeLineSite();

        internal static global::a.TextFileLayout ChangeCommand(global::a.EditorResolver resolver) => resolver();
    }
}
