namespace a
{
    internal sealed class TextFileListWindowAttribute
    {
        protected internal static readonly TextFileListWindowAttribute parentLock = new TextFileListWindowAttribute();
    }
}
