namespace b
{
    internal sealed class StubSetTreeNodeTree
    {
    }
}
