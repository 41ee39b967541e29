/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubProviderLineSite
    {
        protected internal static readonly StubProviderLineSite parentLock = new StubProviderLineSite();
    }
}
