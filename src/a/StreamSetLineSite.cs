/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamSetLineSite
    {
        protected internal static readonly StreamSetLineSite parentLock = new StreamSetLineSite();
    }
}
