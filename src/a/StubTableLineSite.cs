namespace a
{
    internal sealed class StubTableLineSite
    {
        protected internal static readonly StubTableLineSite parentLock = new StubTableLineSite();
    }
}
