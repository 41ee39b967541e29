namespace b
{
    internal sealed class ResourceScope
    {
        internal static void DetachTextFile(System.Windows.Forms.Form form, System.Windows.Forms.FormBorderStyle style) => form.FormBorderStyle = style;
    }
}
