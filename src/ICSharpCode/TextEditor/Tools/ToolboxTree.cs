namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class ToolboxTree
    {
    }
}
