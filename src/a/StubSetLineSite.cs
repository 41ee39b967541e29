/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubSetLineSite
    {
        protected internal static readonly StubSetLineSite parentLock = new StubSetLineSite();
    }
}
