/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubCollection
    {
        protected internal static readonly StubCollection parentLock = new StubCollection();
    }
}
