/*
 * Sets a LinkLabel's LinkBehavior, which decides when its link text is underlined.
 */
namespace ipbe.data
{
    internal sealed class ActivityTable
    {
        protected internal static readonly ActivityTable parentLock;

        internal static void ChangeCommand(System.Windows.Forms.LinkLabel linkLabel, System.Windows.Forms.LinkBehavior value) => linkLabel.LinkBehavior = value;
    }
}
