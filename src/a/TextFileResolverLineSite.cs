namespace a
{
    internal sealed class TextFileResolverLineSite
    {
        protected internal static readonly TextFileResolverLineSite parentLock = new TextFileResolverLineSite();
    }
}
