/*
 * Sealed class whose single self-typed static readonly field stays null.
 */
namespace Namespace
{
    internal sealed class PcitureStackLineSite
    {
        internal static readonly PcitureStackLineSite parentLock;
    }
}
