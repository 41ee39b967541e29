namespace a
{
    internal sealed class TreeNodeTree
    {
    }
}
