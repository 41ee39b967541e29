/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubSetWindowAttribute
    {
        internal static readonly StubSetWindowAttribute parentLock = new StubSetWindowAttribute();
    }
}
