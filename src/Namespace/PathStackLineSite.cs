/*
 * Sealed class carrying a single static readonly field of its own type, left unset.
 */
namespace Namespace
{
    internal sealed class PathStackLineSite
    {
        internal static readonly PathStackLineSite parentLock;
    }
}
