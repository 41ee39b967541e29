namespace a
{
    internal sealed class ToolboxQueue
    {
    }
}
