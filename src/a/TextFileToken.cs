/*
 * Keeps a shared self-instance and sets whether a button paints its background using the
 * visual-style color.
 */
namespace a
{
    internal sealed class TextFileToken
    {
        protected internal static readonly TextFileToken parentLock = new TextFileToken();

        internal static void ChangeCommand(System.Windows.Forms.ButtonBase button, bool value) => button.UseVisualStyleBackColor = value;
    }
}
