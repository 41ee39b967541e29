/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamTypeLineSite
    {
        protected internal static readonly StreamTypeLineSite parentLock = new StreamTypeLineSite();
    }
}
