namespace b
{
    internal sealed class PartitionServiceTreeNodeTree
    {
        internal static bool DetachTextFile(System.IO.Stream stream) => stream.CanSeek;
    }
}
