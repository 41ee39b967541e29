namespace a
{
    internal sealed class BookmarkService
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, System.EventHandler handler) => control.TextChanged += handler;
        internal static string DetachTextFile(System.Windows.Forms.Control control) => control.Text;
    }
}
