/*
 * Sealed class whose only member is a static readonly field of its own type, null by default.
 */
namespace Namespace
{
    internal sealed class PartitionStackLineSite
    {
        internal static readonly PartitionStackLineSite parentLock;
    }
}
