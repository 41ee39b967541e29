namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class TreeNodeEventArgs
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobileappstore_jpg;
    }
}
