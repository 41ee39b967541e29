/*
 * Declares a sealed class carrying one uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class PartitionTableLineSite
    {
        internal static readonly PartitionTableLineSite parentLock;
    }
}
