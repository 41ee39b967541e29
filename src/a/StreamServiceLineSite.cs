/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamServiceLineSite
    {
        protected internal static readonly StreamServiceLineSite parentLock = new StreamServiceLineSite();
    }
}
