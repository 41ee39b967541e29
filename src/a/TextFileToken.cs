namespace a
{
    internal sealed class TextFileToken
    {
        protected internal static readonly TextFileToken parentLock = new TextFileToken();
    }
}
