/*
 * Sealed class with one self-typed static readonly field and no initializer.
 */
namespace Namespace
{
    internal sealed class PathStream
    {
        internal static readonly PathStream parentLock;
    }
}
