/*
 * Sealed class whose lone static readonly self-typed field stays null.
 */
namespace Namespace
{
    internal sealed class PcitureCollection
    {
        internal static readonly PcitureCollection parentLock;
    }
}
