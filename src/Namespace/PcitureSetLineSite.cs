/*
 * Sealed class with a single static field of its own type, left null.
 */
namespace Namespace
{
    internal sealed class PcitureSetLineSite
    {
        internal static readonly PcitureSetLineSite parentLock;
    }
}
