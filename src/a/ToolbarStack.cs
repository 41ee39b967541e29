namespace a
{
    internal sealed class ToolbarStack
    {
    }
}
