namespace a
{
    internal sealed class XmlFileOptions
    {
    }
}
