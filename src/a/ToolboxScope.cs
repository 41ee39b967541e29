namespace a
{
    internal sealed class ToolboxScope
    {
        internal static void ChangeCommand(System.Windows.Forms.ToolStripItem item, System.Drawing.Size size) => item.Size = size;
    }
}
