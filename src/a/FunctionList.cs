namespace a
{
    internal sealed class FunctionList
    {
        internal static System.Drawing.Size ChangeCommand(System.Windows.Forms.Control control) => control.Size;
    }
}
