namespace a
{
    internal sealed class XmlFileProvider
    {
        internal static void ChangeCommand(System.Windows.Forms.Form form, System.Windows.Forms.FormStartPosition position) => form.StartPosition = position;
    }
}
