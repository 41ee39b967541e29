namespace a
{
    internal sealed class XmlFileList
    {
    }
}
