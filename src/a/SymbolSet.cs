/*
 * Keeps a shared self-instance and tests, with a culture-sensitive comparison, whether a string
 * starts with a prefix; an empty prefix always matches.
 */
using System.Windows.Forms;

namespace a
{
    internal sealed class SymbolSet
    {
        protected internal static readonly SymbolSet parentLock = new SymbolSet();

        internal static bool ChangeCommand(string value, string prefix) => value.StartsWith(prefix);
    }
}
