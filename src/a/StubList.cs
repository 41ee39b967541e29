namespace a
{
    internal sealed class StubList
    {
        protected internal static readonly StubList parentLock = new StubList();
    }
}
