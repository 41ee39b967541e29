/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamService
    {
        protected internal static readonly StreamService parentLock = new StreamService();
    }
}
