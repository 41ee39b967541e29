/*
 * Sealed class whose only member is a static readonly field of its own type, left null.
 */
namespace Namespace
{
    internal sealed class PathOptionsLineSite
    {
        internal static readonly PathOptionsLineSite parentLock;
    }
}
