/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubSiteLineSite
    {
        protected internal static readonly StubSiteLineSite parentLock = new StubSiteLineSite();
    }
}
