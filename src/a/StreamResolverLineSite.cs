/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamResolverLineSite
    {
        protected internal static readonly StreamResolverLineSite parentLock = new StreamResolverLineSite();
    }
}
