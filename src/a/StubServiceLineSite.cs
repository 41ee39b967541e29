/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubServiceLineSite
    {
        internal static readonly StubServiceLineSite parentLock = new StubServiceLineSite();
    }
}
