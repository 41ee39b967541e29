namespace a
{
    internal sealed class TreeNodeTypeLineSite
    {
    }
}
