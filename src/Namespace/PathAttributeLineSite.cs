/*
 * Sealed class with a single uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class PathAttributeLineSite
    {
        internal static readonly PathAttributeLineSite parentLock;
    }
}
