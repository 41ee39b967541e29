/*
 * Sets the color a LinkLabel's link shows while it is being clicked, not its normal link color.
 */
namespace Namespace
{
    internal sealed class PcitureLoader
    {
        internal static readonly PcitureLoader parentLock;

        internal static void ChangeCommand(System.Windows.Forms.LinkLabel linkLabel, System.Drawing.Color color) => linkLabel.ActiveLinkColor = color;
    }
}
