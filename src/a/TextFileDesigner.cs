/*
 * Keeps a shared self-instance and sets a PictureBox's TabIndex, which is its position in the tab
 * order.
 */
namespace a
{
    internal sealed class TextFileDesigner
    {
        protected internal static readonly TextFileDesigner parentLock = new TextFileDesigner();

        internal static void ChangeCommand(System.Windows.Forms.PictureBox pictureBox, int value) => pictureBox.TabIndex = value;
    }
}
