namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class ToolboxService
    {
    }
}
