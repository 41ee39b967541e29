/*
 * Sealed class carrying one uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class PcitureServiceLineSite
    {
        internal static readonly PcitureServiceLineSite parentLock;
    }
}
