/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubLineSite
    {
        protected internal static readonly StubLineSite parentLock = new StubLineSite();
    }
}
