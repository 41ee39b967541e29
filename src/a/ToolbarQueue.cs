namespace a
{
    internal sealed class ToolbarQueue
    {
    }
}
