/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamSerializerLineSite
    {
        internal static readonly StreamSerializerLineSite parentLock = new StreamSerializerLineSite();
    }
}
