/*
 * Sealed class holding one static readonly field of its own type, left null.
 */
namespace Namespace
{
    internal sealed class PathServiceLineSite
    {
        internal static readonly PathServiceLineSite parentLock;
    }
}
