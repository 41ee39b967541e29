/*
 * Holds a single static readonly field of its own type that nothing sets.
 */
namespace Namespace
{
    internal sealed class PcitureQueueLineSite
    {
        internal static readonly PcitureQueueLineSite parentLock;
    }
}
