namespace a
{
    internal sealed class XmlFileEditorWindowAttribute
    {
    }
}
