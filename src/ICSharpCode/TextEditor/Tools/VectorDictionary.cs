namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class VectorDictionary
    {
    }
}
