namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class FormOptions
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.iconPhotos_png;
    }
}
