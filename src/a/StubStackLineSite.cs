namespace a
{
    internal sealed class StubStackLineSite
    {
        protected internal static readonly StubStackLineSite parentLock = new StubStackLineSite();
    }
}
