namespace a
{
    internal sealed class XmlFileTable
    {
    }
}
