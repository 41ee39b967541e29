/*
 * Sealed class whose only member is a self-typed static field that stays null.
 */
namespace Namespace
{
    internal sealed class PcitureLayoutLineSite
    {
        internal static readonly PcitureLayoutLineSite parentLock;
    }
}
