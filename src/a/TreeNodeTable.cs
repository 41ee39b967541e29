namespace a
{
    internal sealed class TreeNodeTable
    {
    }
}
