namespace a
{
    internal sealed class XmlFileSet
    {
        internal static TKey ChangeCommand<TKey, TValue>(ref System.Collections.Generic.Dictionary<TKey, TValue>.KeyCollection.Enumerator enumerator) => enumerator.Current;
    }
}
