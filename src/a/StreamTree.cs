/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamTree
    {
        internal static readonly StreamTree parentLock = new StreamTree();
    }
}
