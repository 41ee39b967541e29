/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubQueueLineSite
    {
        internal static readonly StubQueueLineSite parentLock = new StubQueueLineSite();
    }
}
