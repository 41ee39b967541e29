namespace a
{
    internal sealed class QueueTreeLineSite
    {
        internal static void ChangeCommand(System.Drawing.Graphics graphics, System.Drawing.Image image, System.Drawing.Rectangle rect) => graphics.DrawImage(image, rect);
    }
}
