/*
 * Sealed class carrying one self-typed static field, left null.
 */
namespace Namespace
{
    internal sealed class PcitureOptionsLineSite
    {
        internal static readonly PcitureOptionsLineSite parentLock;
    }
}
