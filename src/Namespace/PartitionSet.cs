/*
 * Sealed class with a null self-typed static field and a wrapper that returns Guid.NewGuid(), a
 * new value on every call.
 */
namespace Namespace
{
    internal sealed class PartitionSet
    {
        internal static readonly PartitionSet parentLock;

        internal static System.Guid ChangeCommand() => System.Guid.NewGuid();
    }
}
