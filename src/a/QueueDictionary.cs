namespace a
{
    internal sealed class QueueDictionary
    {
        internal static void ChangeCommand(System.Xml.XmlWriter writer, string localName) => writer.WriteStartElement(localName);
    }
}
