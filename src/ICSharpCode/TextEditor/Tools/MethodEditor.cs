namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class MethodEditor
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.nagmoneyback_png;
    }
}
