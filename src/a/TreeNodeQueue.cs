namespace a
{
    internal sealed class TreeNodeQueue
    {
        internal static System.Collections.Generic.Dictionary<TKey, TValue>.KeyCollection ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.Keys;
    }
}
