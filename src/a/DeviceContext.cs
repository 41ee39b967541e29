namespace a
{
    internal sealed class DeviceContext
    {
        internal static void ChangeCommand(System.Windows.Forms.Form form, bool value) => form.MaximizeBox = value;
    }
}
