/*
 * Sealed class whose only static readonly field, of its own type, stays unset.
 */
namespace Namespace
{
    internal sealed class PcitureSerializer
    {
        internal static readonly PcitureSerializer parentLock;
    }
}
