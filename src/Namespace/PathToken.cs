/*
 * Sealed class with one static readonly field of its own type, null by default.
 */
namespace Namespace
{
    internal sealed class PathToken
    {
        internal static readonly PathToken parentLock;
    }
}
