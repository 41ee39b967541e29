namespace ipbe.presenter.Plugins
{
    internal sealed class ViewType
    {
        internal static void ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary[key] = value;
    }
}
