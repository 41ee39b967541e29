namespace a
{
    internal sealed class ToolbarType
    {
    }
}
