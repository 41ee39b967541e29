namespace Namespace
{
    internal sealed class PartitionSet
    {
        internal static readonly PartitionSet parentLock;
    }
}
