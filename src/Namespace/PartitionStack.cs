namespace Namespace
{
    internal sealed class PartitionStack
    {
        internal static readonly PartitionStack parentLock;
    }
}
