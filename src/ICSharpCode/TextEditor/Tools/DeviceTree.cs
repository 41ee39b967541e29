namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class DeviceTree
    {
        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilepreferences_jpg;
    }
}
