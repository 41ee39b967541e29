namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class ToolboxTree
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilecompass_jpg;
    }
}
