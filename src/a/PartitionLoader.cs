namespace a
{
    internal sealed class PartitionLoader
    {
    }
}
