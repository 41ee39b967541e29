/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubLayoutLineSite
    {
        protected internal static readonly StubLayoutLineSite parentLock = new StubLayoutLineSite();
    }
}
