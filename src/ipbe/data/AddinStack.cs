/*
 * Adds a key and value to a Dictionary; a duplicate key throws ArgumentException and a null key
 * throws ArgumentNullException.
 */
namespace ipbe.data
{
    internal sealed class AddinStack
    {
        protected internal static readonly AddinStack parentLock;
        internal static readonly AddinStack outputList;

        internal static void ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary.Add(key, value);
    }
}
