namespace a
{
    internal sealed class ReferenceContext
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, bool value) => control.Visible = value;
    }
}
