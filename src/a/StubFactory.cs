namespace a
{
    internal sealed class StubFactory
    {
        internal static readonly StubFactory parentLock = new StubFactory();
    }
}
