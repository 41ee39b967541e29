namespace a
{
    internal sealed class XmlFileFactoryLineSite
    {
    }
}
