namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class XmlFileSite
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.nagrowitunes_lock_png;
    }
}
