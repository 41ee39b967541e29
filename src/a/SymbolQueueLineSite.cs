namespace a
{
    internal sealed class SymbolQueueLineSite
    {
        internal static readonly SymbolQueueLineSite parentLock = new SymbolQueueLineSite();
    }
}
