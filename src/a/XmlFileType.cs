namespace a
{
    internal sealed class XmlFileType
    {
    }
}
