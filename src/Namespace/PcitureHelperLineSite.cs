/*
 * Sealed class carrying one static readonly self-typed field, left unset.
 */
namespace Namespace
{
    internal sealed class PcitureHelperLineSite
    {
        internal static readonly PcitureHelperLineSite parentLock;
    }
}
