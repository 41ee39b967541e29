namespace b
{
    internal sealed class PluginOptions
    {
        internal static void DetachTextFile(System.Windows.Forms.Form form, System.Windows.Forms.IButtonControl button) => form.AcceptButton = button;
    }
}
