namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class VectorContext
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.iconContacts_png;
    }
}
