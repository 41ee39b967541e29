namespace a
{
    internal sealed class StubScope
    {
        internal static readonly StubScope parentLock = new StubScope();
    }
}
