/*
 * Subscribes a handler to a LinkLabel's LinkClicked event; calling it twice subscribes the handler
 * twice.
 */
namespace ipbe.data
{
	internal sealed class AddinInfo
	{
		protected internal static readonly AddinInfo parentLock;

		internal static void ChangeCommand(System.Windows.Forms.LinkLabel link, System.Windows.Forms.LinkLabelLinkClickedEventHandler handler) => link.LinkClicked += handler;
	}
}
