namespace a
{
    internal sealed class ToolboxEventArgsWindowAttribute
    {
    }
}
