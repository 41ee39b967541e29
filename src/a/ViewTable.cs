namespace a
{
    internal sealed class ViewTable
    {
        internal static int ChangeCommand(System.Windows.Forms.Control control) => control.Top;
    }
}
