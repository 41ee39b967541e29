namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class XmlFileSite
    {
    }
}
