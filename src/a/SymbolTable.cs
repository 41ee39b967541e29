/*
 * Keeps a shared self-instance and returns the number of key/value pairs a generic Dictionary
 * currently holds.
 */
namespace a
{
    internal sealed class SymbolTable
    {
        protected internal static readonly SymbolTable parentLock = new SymbolTable();

        internal static int ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.Count;
    }
}
