namespace a
{
    internal sealed class ToolboxManager
    {
    }
}
