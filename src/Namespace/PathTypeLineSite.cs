/*
 * Sealed class with a single static field of its own type and no initializer.
 */
namespace Namespace
{
    internal sealed class PathTypeLineSite
    {
        internal static readonly PathTypeLineSite parentLock;
    }
}
