namespace a
{
    internal sealed class XmlFileEditorWindowAttribute
    {
        internal static void ChangeCommand(System.IntPtr ptr, object structure) => System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, structure);
    }
}
