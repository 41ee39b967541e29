/*
 * Sealed class with one static readonly field of its own type and no initializer.
 */
namespace Namespace
{
    internal sealed class PathLayout
    {
        internal static readonly PathLayout parentLock;
    }
}
