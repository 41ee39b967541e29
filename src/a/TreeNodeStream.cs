namespace a
{
    internal sealed class TreeNodeStream
    {
    }
}
