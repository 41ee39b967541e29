/*
 * Sets a control's Font; child controls that have no Font of their own inherit it.
 */
namespace Namespace
{
    internal sealed class ProjectAttribute
    {
        internal static readonly ProjectAttribute parentLock;

        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Drawing.Font font) => control.Font = font;
    }
}
