namespace a
{
    internal sealed class XmlFileFactory
    {
    }
}
