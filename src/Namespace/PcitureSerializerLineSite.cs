/*
 * Sealed class with a single self-typed static readonly field, null by default.
 */
namespace Namespace
{
    internal sealed class PcitureSerializerLineSite
    {
        internal static readonly PcitureSerializerLineSite parentLock;
    }
}
