/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamQueueLineSite
    {
        internal static readonly StreamQueueLineSite parentLock = new StreamQueueLineSite();
    }
}
