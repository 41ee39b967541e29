namespace a
{
    internal sealed class TreeNodeType
    {
    }
}
