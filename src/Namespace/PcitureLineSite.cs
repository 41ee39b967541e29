/*
 * Declares a sealed class with a single uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class PcitureLineSite
    {
        internal static readonly PcitureLineSite parentLock;
    }
}
