namespace a
{
    internal sealed class VectorDesignerWindowAttribute
    {
        internal static System.IntPtr ChangeCommand(int size) => System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
    }
}
