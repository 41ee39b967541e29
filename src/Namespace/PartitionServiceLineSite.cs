/*
 * Sealed class whose only member is a static readonly field of its own type; no initializer sets
 * it, so it holds null.
 */
namespace Namespace
{
    internal sealed class PartitionServiceLineSite
    {
        internal static readonly PartitionServiceLineSite parentLock;
    }
}
