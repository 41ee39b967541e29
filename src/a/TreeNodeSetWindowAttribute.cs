namespace a
{
    internal sealed class TreeNodeSetWindowAttribute
    {
    }
}
