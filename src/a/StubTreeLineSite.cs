namespace a
{
    internal sealed class StubTreeLineSite
    {
        internal static readonly StubTreeLineSite parentLock = new StubTreeLineSite();
    }
}
