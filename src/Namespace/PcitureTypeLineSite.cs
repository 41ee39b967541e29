/*
 * Sealed class holding a single static readonly self-typed field, left unset.
 */
namespace Namespace
{
    internal sealed class PcitureTypeLineSite
    {
        internal static readonly PcitureTypeLineSite parentLock;
    }
}
