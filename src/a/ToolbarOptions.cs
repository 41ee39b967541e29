namespace a
{
    internal sealed class ToolbarOptions
    {
    }
}
