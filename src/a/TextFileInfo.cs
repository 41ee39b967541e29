namespace a
{
    internal sealed class TextFileInfo
    {
        protected internal static readonly TextFileInfo parentLock = new TextFileInfo();
    }
}
