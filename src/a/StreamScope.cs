namespace a
{
    internal sealed class StreamScope
    {
        internal static readonly StreamScope parentLock = new StreamScope();
    }
}
