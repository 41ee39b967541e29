namespace b
{
    internal sealed class StreamAttributeTreeNodeTree
    {
    }
}
