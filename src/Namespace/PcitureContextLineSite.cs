/*
 * Declares one self-typed static readonly field in a sealed class, null by default.
 */
namespace Namespace
{
    internal sealed class PcitureContextLineSite
    {
        internal static readonly PcitureContextLineSite parentLock;
    }
}
