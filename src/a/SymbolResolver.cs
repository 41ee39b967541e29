/*
 * Keeps a shared self-instance and attaches a handler to a control's Layout event, which is raised
 * when the control repositions its child controls.
 */
namespace a
{
    internal sealed class SymbolResolver
    {
        protected internal static readonly SymbolResolver parentLock = new SymbolResolver();

        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Windows.Forms.LayoutEventHandler handler) => control.Layout += handler;
    }
}
