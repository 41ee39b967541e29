namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class AssemblySettings
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.nagteam_png;
    }
}
