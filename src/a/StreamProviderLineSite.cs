/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamProviderLineSite
    {
        internal static readonly StreamProviderLineSite parentLock = new StreamProviderLineSite();
    }
}
