/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubListLineSite
    {
        protected internal static readonly StubListLineSite parentLock = new StubListLineSite();
    }
}
