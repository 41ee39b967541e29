namespace a
{
    internal sealed class NetworkDictionaryWindowAttribute
    {
        internal static void ChangeCommand(System.Windows.Forms.Form form, System.Windows.Forms.IButtonControl button) => form.CancelButton = button;
    }
}
