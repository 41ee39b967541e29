namespace Namespace
{
    internal sealed class PartitionSite
    {
        internal static readonly PartitionSite parentLock;
    }
}
