namespace a
{
    internal sealed class FunctionLineSite
    {
        internal static System.Collections.Generic.Dictionary<TKey, TValue>.ValueCollection ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.Values;
    }
}
