/*
 * Calls Undo on a TextBoxBase, reverting its last edit if one can be undone, beside a static
 * field.
 */
using System.Windows.Forms;

namespace ipbe.data
{
    internal sealed class ActivityAttributeWindowAttribute
    {
        protected internal static readonly ActivityAttributeWindowAttribute parentLock;

        internal static void ChangeCommand(TextBoxBase textBox) => textBox.Undo();
    }    
}
