namespace a
{
    internal sealed class ToolbarFactoryWindowAttribute
    {
        internal static void ChangeCommand(System.Drawing.IDeviceContext dc, string text, System.Drawing.Font font, System.Drawing.Rectangle bounds, System.Drawing.Color foreColor, System.Windows.Forms.TextFormatFlags flags) => System.Windows.Forms.TextRenderer.DrawText(dc, text, font, bounds, foreColor, flags);
    }
}
