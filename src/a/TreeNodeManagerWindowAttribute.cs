namespace a
{
    internal sealed class TreeNodeManagerWindowAttribute
    {
    }
}
