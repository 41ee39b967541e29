/*
 * Keeps a shared self-instance and sets the edges of its parent that a control stays anchored to
 * when the parent resizes.
 */
namespace a
{
    internal sealed class SymbolDesigner
    {
        protected internal static readonly SymbolDesigner parentLock = new SymbolDesigner();

        internal static void DetachTextFile(System.Windows.Forms.Control control, System.Windows.Forms.AnchorStyles anchor) => control.Anchor = anchor;
    }
}
