/*
 * Sealed class with a single self-typed static readonly field, left null.
 */
namespace Namespace
{
    internal sealed class PartitionTokenLineSite
    {
        internal static readonly PartitionTokenLineSite parentLock;
    }
}
