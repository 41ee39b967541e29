/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamStackLineSite
    {
        internal static readonly StreamStackLineSite parentLock = new StreamStackLineSite();
    }
}
