/*
 * Holds one static readonly field of its own type, with no initializer.
 */
namespace Namespace
{
    internal sealed class PartitionStreamLineSite
    {
        internal static readonly PartitionStreamLineSite parentLock;
    }
}
