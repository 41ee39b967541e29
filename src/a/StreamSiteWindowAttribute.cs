namespace a
{
    internal sealed class StreamSiteWindowAttribute
    {
        protected internal static readonly StreamSiteWindowAttribute parentLock = new StreamSiteWindowAttribute();
    }
}
