namespace a
{
    internal sealed class TreeNodeSetLineSite
    {
    }
}
