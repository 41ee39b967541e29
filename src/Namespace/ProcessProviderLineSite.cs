/*
 * Returns a new, empty List of ipbe.presenter.SQL.Sms on each call, so no two callers share a
 * list.
 */
namespace Namespace
{
    internal sealed class ProcessProviderLineSite
    {
        internal static readonly ProcessProviderLineSite parentLock;

        internal static System.Collections.Generic.List<ipbe.presenter.SQL.Sms> ChangeCommand() => new System.Collections.Generic.List<ipbe.presenter.SQL.Sms>();
    }
}
