/*
 * Toggles a control's AutoSize flag, the same operation as PathEventArgs.ChangeCommand performs.
 */
namespace Namespace
{
    internal sealed class PluginContext
    {
        internal static readonly PluginContext parentLock;

        internal static void ChangeCommand(System.Windows.Forms.Control control, bool value) => control.AutoSize = value;
    }
}
