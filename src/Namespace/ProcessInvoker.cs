/*
 * Reads the int Precedence property of an ipbe.presenter.DomainProvider.
 */
namespace Namespace
{
    internal sealed class ProcessInvoker
    {
        internal static readonly ProcessInvoker parentLock;

        internal static int ChangeCommand(global::ipbe.presenter.DomainProvider provider) => provider.Precedence;
    }
}
