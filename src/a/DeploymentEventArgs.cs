namespace a
{
    internal sealed class DeploymentEventArgs
    {
        internal static TKey ChangeCommand<TKey, TValue>(ref System.Collections.Generic.Dictionary<TKey, TValue>.KeyCollection.Enumerator enumerator) => enumerator.Current;
    }
}
