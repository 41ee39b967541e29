namespace a
{
    internal sealed class XmlFileAttributeLineSite
    {
        internal static void ChangeCommand(System.Collections.Specialized.NameValueCollection collection, string name, string value) => collection.Add(name, value);
    }
}
