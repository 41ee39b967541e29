namespace a
{
    internal sealed class ToolbarLoader
    {
    }
}
