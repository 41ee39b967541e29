/*
 * Holds one self-typed static readonly field, which no initializer sets.
 */
namespace Namespace
{
    internal sealed class PathCollectionLineSite
    {
        internal static readonly PathCollectionLineSite parentLock;
    }
}
