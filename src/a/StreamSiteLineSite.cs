/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamSiteLineSite
    {
        internal static readonly StreamSiteLineSite parentLock = new StreamSiteLineSite();
    }
}
