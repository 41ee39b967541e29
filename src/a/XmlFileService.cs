namespace a
{
    internal sealed class XmlFileService
    {
    }
}
