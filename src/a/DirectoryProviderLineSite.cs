namespace a
{
    internal sealed class DirectoryProviderLineSite
    {
        internal static TValue ChangeCommand<TKey, TValue>(ref System.Collections.Generic.Dictionary<TKey, TValue>.ValueCollection.Enumerator enumerator) => enumerator.Current;
    }
}
