namespace a
{
    internal sealed class TextFileOptions
    {
        protected internal static readonly TextFileOptions parentLock = new TextFileOptions();
    }
}
