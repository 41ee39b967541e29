/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubTypeLineSite
    {
        protected internal static readonly StubTypeLineSite parentLock = new StubTypeLineSite();
    }
}
