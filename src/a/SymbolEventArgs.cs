/*
 * Keeps a shared self-instance and gets a fresh non-generic enumerator from a collection,
 * positioned before the first element.
 */
namespace a
{
    internal sealed class SymbolEventArgs
    {
        protected internal static readonly SymbolEventArgs parentLock = new SymbolEventArgs();

        internal static System.Collections.IEnumerator ChangeCommand(System.Collections.IEnumerable collection) => collection.GetEnumerator();
    }
}
