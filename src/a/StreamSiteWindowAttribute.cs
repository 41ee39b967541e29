/*
 * Keeps a shared self-instance and returns a control's Bottom edge, which equals its Top plus its
 * Height.
 */
namespace a
{
    internal sealed class StreamSiteWindowAttribute
    {
        protected internal static readonly StreamSiteWindowAttribute parentLock = new StreamSiteWindowAttribute();

        internal static int ChangeCommand(System.Windows.Forms.Control control) => control.Bottom;
    }
}
