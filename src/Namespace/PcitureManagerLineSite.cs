/*
 * Stores a value by key through the indexer, which overwrites an existing entry where Add would
 * throw; a null key throws ArgumentNullException.
 */
namespace Namespace
{
    internal sealed class PcitureManagerLineSite
    {
        internal static readonly PcitureManagerLineSite parentLock;

        internal static void ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary[key] = value;
    }
}
