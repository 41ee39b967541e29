/*
 * Sealed class whose single static readonly field of its own type has no initializer.
 */
namespace Namespace
{
    internal sealed class PcitureOptions
    {
        internal static readonly PcitureOptions parentLock;
    }
}
