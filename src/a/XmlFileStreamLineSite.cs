namespace a
{
    internal sealed class XmlFileStreamLineSite
    {
        internal static int ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Count;
    }
}
