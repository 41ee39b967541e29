namespace a
{
    internal sealed class TreeNodeAttribute
    {
    }
}
