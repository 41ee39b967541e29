namespace a
{
    internal sealed class ResourceContext
    {
        internal static void ChangeCommand(System.Xml.XmlWriter writer) => writer.WriteEndElement();
    }
}
