/*
 * Sealed class holding one static readonly field of its own type, which nothing initializes.
 */
namespace Namespace
{
    internal sealed class PartitionSetLineSite
    {
        internal static readonly PartitionSetLineSite parentLock;
    }
}
