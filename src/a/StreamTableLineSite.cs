/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamTableLineSite
    {
        internal static readonly StreamTableLineSite parentLock = new StreamTableLineSite();
    }
}
