namespace a
{
    internal sealed class XmlFileScope
    {
    }
}
