/*
 * Sealed class with one uninitialized self-typed static readonly field.
 */
namespace Namespace
{
    internal sealed class PcitureResolverLineSite
    {
        internal static readonly PcitureResolverLineSite parentLock;
    }
}
