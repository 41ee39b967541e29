/*
 * Checks whether a dictionary contains a key without reading its value; a null key throws
 * ArgumentNullException.
 */
namespace Namespace
{
    internal sealed class PluginProviderLineSite
    {
        internal static readonly PluginProviderLineSite parentLock;

        internal static bool ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary.ContainsKey(key);
    }
}
