/*
 * Sealed class with a single uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class PcitureContext
    {
        internal static readonly PcitureContext parentLock;
    }
}
