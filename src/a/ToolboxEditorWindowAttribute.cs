namespace a
{
    internal sealed class ToolboxEditorWindowAttribute
    {
    }
}
