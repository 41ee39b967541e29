namespace b
{
    internal sealed class PartitionServiceTreeNodeTree
    {
    }
}
