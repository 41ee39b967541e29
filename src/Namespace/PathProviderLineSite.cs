/*
 * Holds a single static readonly field of its own type with no initializer.
 */
namespace Namespace
{
    internal sealed class PathProviderLineSite
    {
        internal static readonly PathProviderLineSite parentLock;
    }
}
