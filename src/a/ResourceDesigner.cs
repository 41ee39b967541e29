namespace a
{
    internal sealed class ResourceDesigner
    {
        internal static void ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.Clear();
    }
}
