/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamToken
    {
        protected internal static readonly StreamToken parentLock = new StreamToken();
    }
}
