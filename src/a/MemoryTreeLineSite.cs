namespace a
{
    internal sealed class MemoryTreeLineSite
    {
        internal static System.Collections.Generic.Dictionary<TKey, TValue>.ValueCollection.Enumerator ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue>.ValueCollection values) => values.GetEnumerator();
    }
}
