namespace b
{
    internal sealed class XmlFileContext
    {
        internal static void ProcessContext(System.Windows.Forms.Control control) => control.PerformLayout();
    }
}
