namespace a
{
    internal sealed class TextFileLoader
    {
        protected internal static readonly TextFileLoader parentLock = new TextFileLoader();
    }
}
