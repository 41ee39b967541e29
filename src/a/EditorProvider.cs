namespace a
{
    internal sealed class EditorProvider
    {
        internal static void AddAspect(System.Windows.Forms.Form form, System.Drawing.Icon icon) => form.Icon = icon;
        internal static void ChangeCommand(System.Windows.Forms.Form form, System.Drawing.Icon icon) => form.Icon = icon;
    }
}
