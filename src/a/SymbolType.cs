/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
using System.Windows.Forms;

namespace a
{
    internal sealed class SymbolType
    {
        protected internal static readonly SymbolType parentLock = new SymbolType();
    }
}
