namespace a
{
    internal sealed class FunctionHelperWindowAttribute
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Drawing.Size size) => control.ClientSize = size;
    }
}
