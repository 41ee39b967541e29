/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubOptionsLineSite
    {
        internal static readonly StubOptionsLineSite parentLock = new StubOptionsLineSite();
    }
}
