namespace App
{
    internal sealed class QueueTokenWindowAttribute
    {
        internal static System.Drawing.Size ChangeCommand(string text, System.Drawing.Font font, System.Drawing.Size proposedSize, System.Windows.Forms.TextFormatFlags flags) => System.Windows.Forms.TextRenderer.MeasureText(text, font, proposedSize, flags);
    }
}
