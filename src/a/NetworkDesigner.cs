namespace a
{
    internal sealed class NetworkDesigner
    {
        internal static void ChangeCommand(System.Windows.Forms.Form form, System.Drawing.Size size) => form.ClientSize = size;
    }
}
