/*
 * Sealed class carrying one self-typed static readonly field that stays unset.
 */
namespace Namespace
{
    internal sealed class PathQueueLineSite
    {
        internal static readonly PathQueueLineSite parentLock;
    }
}
