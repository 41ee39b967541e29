namespace a
{
    internal sealed class StubManagerLineSite
    {
        internal static readonly StubManagerLineSite parentLock = new StubManagerLineSite();
    }
}
