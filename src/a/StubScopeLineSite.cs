/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubScopeLineSite
    {
        internal static readonly StubScopeLineSite parentLock = new StubScopeLineSite();
    }
}
