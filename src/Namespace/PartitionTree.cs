namespace Namespace
{
    internal sealed class PartitionTree
    {
        internal static readonly PartitionTree parentLock;
    }
}
