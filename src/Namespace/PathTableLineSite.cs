/*
 * Sealed class whose single static readonly self-typed field nothing initializes.
 */
namespace Namespace
{
    internal sealed class PathTableLineSite
    {
        internal static readonly PathTableLineSite parentLock;
    }
}
