namespace a
{
    internal sealed class TreeNodeInvoker
    {
    }
}
