namespace a
{
    internal sealed class XmlFileConverter
    {
        internal static System.Collections.Generic.IEnumerator<T> ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> source) => source.GetEnumerator();
    }
}
