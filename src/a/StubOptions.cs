namespace a
{
    internal sealed class StubOptions
    {
        protected internal static readonly StubOptions parentLock = new StubOptions();
    }
}
