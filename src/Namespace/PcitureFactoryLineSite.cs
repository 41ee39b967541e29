/*
 * Returns a new ipbe.presenter.SQL.Note from its parameterless constructor on every call.
 */
namespace Namespace
{
    internal sealed class PcitureFactoryLineSite
    {
        internal static readonly PcitureFactoryLineSite parentLock;

        internal static ipbe.presenter.SQL.Note ChangeCommand() => new ipbe.presenter.SQL.Note();
    }
}
