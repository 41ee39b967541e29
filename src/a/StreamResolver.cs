/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamResolver
    {
        protected internal static readonly StreamResolver parentLock = new StreamResolver();
    }
}
