namespace a
{
    internal sealed class BookmarkEditor
    {
        internal static void AddAspect(System.Windows.Forms.Form form, System.EventHandler handler) => form.Load += handler;
        internal static void ChangeCommand(System.Windows.Forms.Form form, System.EventHandler handler) => form.Shown += handler;
    }
}
