namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class DirectoryList
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilesafari_jpg;
    }
}
