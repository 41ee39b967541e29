/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
using System.Windows.Forms;

namespace a
{
    internal sealed class SymbolSiteLineSite
    {
        protected internal static readonly SymbolSiteLineSite parentLock = new SymbolSiteLineSite();
    }
}
