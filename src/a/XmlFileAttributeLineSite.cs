namespace a
{
    internal sealed class XmlFileAttributeLineSite
    {
    }
}
