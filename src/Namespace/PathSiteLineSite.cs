/*
 * Sealed class with a single self-typed static field that no initializer sets.
 */
namespace Namespace
{
    internal sealed class PathSiteLineSite
    {
        internal static readonly PathSiteLineSite parentLock;
    }
}
