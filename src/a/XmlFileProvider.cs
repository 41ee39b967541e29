namespace a
{
    internal sealed class XmlFileProvider
    {
    }
}
