/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubLayout
    {
        protected internal static readonly StubLayout parentLock = new StubLayout();
    }
}
