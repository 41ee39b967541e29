/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubInfoLineSite
    {
        protected internal static readonly StubInfoLineSite parentLock = new StubInfoLineSite();
    }
}
