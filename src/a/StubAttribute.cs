namespace a
{
    internal sealed class StubAttribute
    {
        internal static readonly StubAttribute parentLock = new StubAttribute();
    }
}
