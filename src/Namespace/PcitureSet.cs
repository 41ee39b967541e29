/*
 * Holds one self-typed static readonly field, which no initializer sets.
 */
namespace Namespace
{
    internal sealed class PcitureSet
    {
        internal static readonly PcitureSet parentLock;
    }
}
