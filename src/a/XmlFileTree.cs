namespace a
{
    internal sealed class XmlFileTree
    {
    }
}
