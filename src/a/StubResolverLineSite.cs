/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubResolverLineSite
    {
        protected internal static readonly StubResolverLineSite parentLock = new StubResolverLineSite();
    }
}
