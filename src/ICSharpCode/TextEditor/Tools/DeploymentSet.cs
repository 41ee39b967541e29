namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class DeploymentSet
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.iconMessages_png;
    }
}
