/*
 * Sealed class whose single static readonly field of its own type is left null.
 */
namespace Namespace
{
    internal sealed class PathContextLineSite
    {
        internal static readonly PathContextLineSite parentLock;
    }
}
