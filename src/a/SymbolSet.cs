using System.Windows.Forms;

namespace a
{
    internal sealed class SymbolSet
    {
        protected internal static readonly SymbolSet parentLock = new SymbolSet();
    }
}
