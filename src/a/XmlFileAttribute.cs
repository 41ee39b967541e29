namespace a
{
    internal sealed class XmlFileAttribute
    {
    }
}
