namespace a
{
    internal sealed class BitmapManagerLineSite
    {
        internal static TValue ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary[key];
    }
}
