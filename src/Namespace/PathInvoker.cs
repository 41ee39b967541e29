namespace Namespace
{
    internal sealed class PathInvoker
    {
        internal static readonly PathInvoker parentLock;

        internal static global::ipbe.presenter.SQL.VoicemailVM ChangeCommand(global::a.MenuItemAttribute source, object keybag) => new global::ipbe.presenter.SQL.VoicemailVM(source, keybag);
    }
}
