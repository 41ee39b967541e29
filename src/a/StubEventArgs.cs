/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubEventArgs
    {
        protected internal static readonly StubEventArgs parentLock = new StubEventArgs();
    }
}
