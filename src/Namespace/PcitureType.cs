/*
 * Sets a CheckBox's Checked state; an actual change raises CheckedChanged, so its handlers run.
 */
namespace Namespace
{
    internal sealed class PcitureType
    {
        internal static readonly PcitureType parentLock;

        internal static void ChangeCommand(System.Windows.Forms.CheckBox checkBox, bool value) => checkBox.Checked = value;
    }
}
