namespace a
{
    internal sealed class FormProviderWindowAttribute
    {
        internal static void ChangeCommand(System.IntPtr hglobal) => System.Runtime.InteropServices.Marshal.FreeHGlobal(hglobal);
    }
}
