namespace a
{
    internal sealed class MemoryTable
    {
        internal static int ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.Count;
    }
}
