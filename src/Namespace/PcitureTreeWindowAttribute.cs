/*
 * Declares one static readonly field of its own type in a sealed class, null by default.
 */
namespace Namespace
{
    internal sealed class PcitureTreeWindowAttribute
    {
        internal static readonly PcitureTreeWindowAttribute parentLock;
    }
}
