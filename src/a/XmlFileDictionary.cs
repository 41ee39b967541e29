namespace a
{
    internal sealed class XmlFileDictionary
    {
    }
}
