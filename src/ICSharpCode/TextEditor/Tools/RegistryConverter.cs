namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class RegistryConverter
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobileslideshow_jpg;
    }
}
