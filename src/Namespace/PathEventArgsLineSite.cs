/*
 * Sealed class holding one uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class PathEventArgsLineSite
    {
        internal static readonly PathEventArgsLineSite parentLock;
    }
}
