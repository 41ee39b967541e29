namespace a
{
    internal sealed class ToolbarSet
    {
    }
}
