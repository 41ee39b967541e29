/*
 * Sealed class whose lone static readonly field of its own type nothing sets.
 */
namespace Namespace
{
    internal sealed class PathListLineSite
    {
        internal static readonly PathListLineSite parentLock;
    }
}
