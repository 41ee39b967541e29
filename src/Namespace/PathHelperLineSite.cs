/*
 * Sealed class with one static readonly field of its own type, left unset.
 */
namespace Namespace
{
    internal sealed class PathHelperLineSite
    {
        internal static readonly PathHelperLineSite parentLock;
    }
}
