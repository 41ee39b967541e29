namespace a
{
    internal sealed class StreamStreamLineSite
    {
        internal static readonly StreamStreamLineSite parentLock = new StreamStreamLineSite();
    }
}
