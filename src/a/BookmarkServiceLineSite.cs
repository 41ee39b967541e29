namespace a
{
    internal sealed class BookmarkServiceLineSite
    {
        internal static System.Collections.Generic.IEnumerable<System.Xml.Linq.XAttribute> ChangeCommand(System.Xml.Linq.XElement element) => element.Attributes();
    }
}
