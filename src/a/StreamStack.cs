/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamStack
    {
        protected internal static readonly StreamStack parentLock = new StreamStack();
    }
}
