/*
 * Sealed class; its single static readonly self-typed field is never given a value here.
 */
namespace Namespace
{
    internal sealed class PartitionTable
    {
        internal static readonly PartitionTable parentLock;
    }
}
