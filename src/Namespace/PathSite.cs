/*
 * Holds one uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class PathSite
    {
        internal static readonly PathSite parentLock;
    }
}
