/*
 * Keeps a shared self-instance and formats a decimal under the given provider's rules, so 1.5
 * prints as "1,5" where the decimal separator is a comma.
 */
namespace a
{
    internal sealed class TextFileEditorLineSite
    {
        internal static readonly TextFileEditorLineSite parentLock = new TextFileEditorLineSite();

        internal static string ChangeCommand(ref decimal value, System.IFormatProvider provider) => value.ToString(provider);
    }
}
