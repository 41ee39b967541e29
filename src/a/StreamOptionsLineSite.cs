/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamOptionsLineSite
    {
        protected internal static readonly StreamOptionsLineSite parentLock = new StreamOptionsLineSite();
    }
}
