namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class ProjectProvider
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobileaddressbook_jpg;
    }
}
