namespace a
{
    internal sealed class StubInvokerLineSite
    {
        internal static readonly StubInvokerLineSite parentLock = new StubInvokerLineSite();
    }
}
