namespace a
{
    internal sealed class ToolbarInfo
    {
    }
}
