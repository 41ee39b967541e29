namespace a
{
    internal sealed class XmlFileOptions
    {
        internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, System.Collections.Generic.IEnumerable<T> items) => list.AddRange(items);
    }
}
