namespace a
{
    internal sealed class MenuItemOptions
    {
        internal static void AddAspect(System.Windows.Forms.Control control) => control.SuspendLayout();

        internal static void ChangeCommand(System.Windows.Forms.Control control) => control.SuspendLayout();
    }
}
