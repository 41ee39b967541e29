namespace a
{
    internal sealed class MenuResolver
    {
        internal static bool ChangeCommand<TKey, TValue>(ref System.Collections.Generic.Dictionary<TKey, TValue>.KeyCollection.Enumerator enumerator) => enumerator.MoveNext();
    }
}
