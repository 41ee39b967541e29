/*
 * Keeps a shared self-instance and returns a struct enumerator over a Dictionary's keys; if the
 * dictionary changes afterwards, the next MoveNext throws.
 */
namespace a
{
    internal sealed class TemplateContext
    {
        protected internal static readonly TemplateContext parentLock = new TemplateContext();

        internal static System.Collections.Generic.Dictionary<TKey, TValue>.KeyCollection.Enumerator ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue>.KeyCollection keys) => keys.GetEnumerator();
    }
}
