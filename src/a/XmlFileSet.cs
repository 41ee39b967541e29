namespace a
{
    internal sealed class XmlFileSet
    {
    }
}
