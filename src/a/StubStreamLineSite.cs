/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubStreamLineSite
    {
        protected internal static readonly StubStreamLineSite parentLock = new StubStreamLineSite();
    }
}
