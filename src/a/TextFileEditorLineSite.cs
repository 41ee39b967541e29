namespace a
{
    internal sealed class TextFileEditorLineSite
    {
        internal static readonly TextFileEditorLineSite parentLock = new TextFileEditorLineSite();
    }
}
