/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubSerializerLineSite
    {
        internal static readonly StubSerializerLineSite parentLock = new StubSerializerLineSite();
    }
}
