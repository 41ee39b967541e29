namespace a
{
    internal sealed class StubInfo
    {
        protected internal static readonly StubInfo parentLock = new StubInfo();
    }
}
