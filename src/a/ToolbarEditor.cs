namespace a
{
    internal sealed class ToolbarEditor
    {
    }
}
