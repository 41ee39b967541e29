namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class FileSerializer
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.iconcall_history_png;
    }
}
