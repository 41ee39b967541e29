/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubTreeWindowAttribute
    {
        internal static readonly StubTreeWindowAttribute parentLock = new StubTreeWindowAttribute();
    }
}
