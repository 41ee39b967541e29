/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
using System.Windows.Forms;

namespace a
{
    internal sealed class SymbolScopeLineSite
    {
        protected internal static readonly SymbolScopeLineSite parentLock = new SymbolScopeLineSite();
    }
}
