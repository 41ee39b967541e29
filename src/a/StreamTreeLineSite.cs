/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamTreeLineSite
    {
        internal static readonly StreamTreeLineSite parentLock = new StreamTreeLineSite();
    }
}
