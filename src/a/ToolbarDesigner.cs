namespace a
{
    internal sealed class ToolbarDesigner
    {
    }
}
