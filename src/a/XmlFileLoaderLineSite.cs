namespace a
{
    internal sealed class XmlFileLoaderLineSite
    {
        internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }
}
