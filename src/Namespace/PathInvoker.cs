/*
 * Builds a new ipbe.presenter.SQL.VoicemailVM on each call, passing both arguments straight to its
 * constructor.
 */
namespace Namespace
{
    internal sealed class PathInvoker
    {
        internal static readonly PathInvoker parentLock;

        internal static ipbe.presenter.SQL.VoicemailVM ChangeCommand(a.MenuItemAttribute source, object keybag) => new ipbe.presenter.SQL.VoicemailVM(source, keybag);
    }
}
