/*
 * Holds one static readonly self-typed field, null by default.
 */
namespace Namespace
{
    internal sealed class PcitureListLineSite
    {
        internal static readonly PcitureListLineSite parentLock;
    }
}
