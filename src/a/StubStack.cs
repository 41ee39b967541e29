namespace a
{
    internal sealed class StubStack
    {
        protected internal static readonly StubStack parentLock = new StubStack();
    }
}
