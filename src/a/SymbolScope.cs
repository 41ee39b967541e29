/*
 * Keeps a shared self-instance, attaches handlers to a control's Click event, and reads the
 * nagView property of a TextFileEditor. Each subscription call adds one more handler to the event.
 */
namespace a
{
    internal sealed class SymbolScope
    {
        protected internal static readonly SymbolScope parentLock = new SymbolScope();

        internal static void DetachTextFile(System.Windows.Forms.Control control, System.EventHandler handler) => control.Click += handler;

        internal static RegistrySite ChangeCommand(TextFileEditor editor) => editor.nagView;
    }
}
