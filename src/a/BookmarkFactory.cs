namespace a
{
    internal sealed class BookmarkFactory
    {
        internal static System.Xml.XmlNode ChangeCommand(System.Xml.XmlNodeList nodes, int index) => nodes[index];
    }
}
