/*
 * Keeps a shared self-instance and returns a new DateTime moved by a number of days; negative days
 * move it backward, and the input is left unchanged.
 */
using System.Runtime.Remoting;

namespace a
{
    internal sealed class SymbolSettingsLineSite
    {
        internal static readonly SymbolSettingsLineSite parentLock = new SymbolSettingsLineSite();

        internal static System.DateTime ChangeCommand(ref System.DateTime date, int days) => date.AddDays(days);
    }
}
