namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class ViewSite
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilegamecenter_jpg;
    }
}
