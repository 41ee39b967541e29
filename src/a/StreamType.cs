/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamType
    {
        internal static readonly StreamType parentLock = new StreamType();
    }
}
