/*
 * Keeps a shared self-instance and reads the clipboard's text, which is empty when there is none;
 * the call must come from an STA thread.
 */
namespace a
{
    internal sealed class TextFileSiteLineSite
    {
        internal static readonly TextFileSiteLineSite parentLock = new TextFileSiteLineSite();

        internal static string ChangeCommand() => System.Windows.Forms.Clipboard.GetText();
    }
}
