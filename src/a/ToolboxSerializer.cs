namespace a
{
    internal sealed class ToolboxSerializer
    {
    }
}
