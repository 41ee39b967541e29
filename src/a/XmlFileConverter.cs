namespace a
{
    internal sealed class XmlFileConverter
    {
    }
}
