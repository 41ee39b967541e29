/*
 * Sealed class whose only static field is self-typed and has no initializer.
 */
namespace Namespace
{
    internal sealed class PartitionTypeLineSite
    {
        internal static readonly PartitionTypeLineSite parentLock;
    }
}
