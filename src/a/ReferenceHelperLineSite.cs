namespace a
{
    internal sealed class ReferenceHelperLineSite
    {
        internal static System.Collections.Generic.Dictionary<TKey, TValue>.Enumerator ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.GetEnumerator();
    }
}
