/*
 * Opens a Graphics for drawing onto an image; dispose it after use, and note that images with an
 * indexed pixel format throw.
 */
namespace Namespace
{
    internal sealed class PcitureService
    {
        internal static readonly PcitureService parentLock;

        internal static System.Drawing.Graphics ChangeCommand(System.Drawing.Image image) => System.Drawing.Graphics.FromImage(image);
    }
}
