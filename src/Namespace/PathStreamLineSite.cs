/*
 * Holds a lone static readonly field of its own type, which remains null.
 */
namespace Namespace
{
    internal sealed class PathStreamLineSite
    {
        internal static readonly PathStreamLineSite parentLock;
    }
}
