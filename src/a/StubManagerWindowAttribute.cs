namespace a
{
    internal sealed class StubManagerWindowAttribute
    {
        internal static readonly StubManagerWindowAttribute parentLock = new StubManagerWindowAttribute();
    }
}
