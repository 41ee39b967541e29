using System.Runtime.Remoting;

namespace a
{
    internal sealed class SymbolSettingsLineSite
    {
        internal static readonly SymbolSettingsLineSite parentLock = new SymbolSettingsLineSite();
    }
}
