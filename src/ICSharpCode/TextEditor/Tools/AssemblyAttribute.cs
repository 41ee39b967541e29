namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class AssemblyAttribute
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilestocks_jpg;
    }
}
