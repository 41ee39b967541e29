/*
 * Sets a Form's border style, which decides whether it has a caption bar and whether the user can
 * resize it.
 */
namespace Namespace
{
    internal sealed class ProcessService
    {
        internal static readonly ProcessService parentLock;

        internal static void ChangeCommand(System.Windows.Forms.Form form, System.Windows.Forms.FormBorderStyle style) => form.FormBorderStyle = style;
    }
}
