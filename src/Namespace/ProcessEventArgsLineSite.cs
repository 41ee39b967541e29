/*
 * Returns a culture's TextInfo, which holds that culture's casing rules, as used by ToUpper and
 * ToTitleCase.
 */
namespace Namespace
{
    internal sealed class ProcessEventArgsLineSite
    {
        internal static readonly ProcessEventArgsLineSite parentLock;

        internal static System.Globalization.TextInfo ChangeCommand(System.Globalization.CultureInfo culture) => culture.TextInfo;
    }
}
