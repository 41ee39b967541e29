namespace a
{
    internal sealed class XmlFileCollection
    {
    }
}
