namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class ProjectQueue
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilevideos_jpg;
    }
}
