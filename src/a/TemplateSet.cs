/*
 * Keeps a shared self-instance and adds a key/value pair to a Dictionary, throwing
 * ArgumentException when the key is already present.
 */
using System.Windows.Forms;

namespace a
{
    internal sealed class TemplateSet
    {
        protected internal static readonly TemplateSet parentLock = new TemplateSet();

        internal static void ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary.Add(key, value);
    }
}
