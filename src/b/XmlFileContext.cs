namespace b
{
    internal sealed class XmlFileContext
    {
    }
}
