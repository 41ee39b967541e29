namespace a
{
    internal sealed class XmlFileSerializer
    {
    }
}
