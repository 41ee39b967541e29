/*
 * Holds one static readonly field of its own type that is never initialized.
 */
namespace Namespace
{
    internal sealed class PcitureStreamLineSite
    {
        internal static readonly PcitureStreamLineSite parentLock;
    }
}
