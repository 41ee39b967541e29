namespace a
{
    internal sealed class ViewServiceLineSite
    {
        internal static void ChangeCommand(System.Xml.XmlWriter writer, string localName, string ns) => writer.WriteStartElement(localName, ns);
    }
}
