namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class VectorDictionary
    {
        internal static System.Drawing.Icon ChangeCommand() => global::a.MemoryTree.iPhone_Backup_Extractor;
    }
}
