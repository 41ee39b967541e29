namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class BitmapList
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.iconSound_png;
    }
}
