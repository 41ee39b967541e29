/*
 * Sealed class with a lone uninitialized static field of its own type.
 */
namespace Namespace
{
    internal sealed class PcitureEventArgsLineSite
    {
        internal static readonly PcitureEventArgsLineSite parentLock;
    }
}
