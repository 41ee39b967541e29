namespace a
{
    internal sealed class XmlFileEventArgsLineSite
    {
    }
}
