namespace a
{
    internal sealed class ToolbarTree
    {
    }
}
