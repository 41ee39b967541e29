namespace a
{
    internal sealed class ToolbarServiceWindowAttribute
    {
    }
}
