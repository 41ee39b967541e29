/*
 * Declares a sealed class whose one static readonly field is null by default.
 */
namespace Namespace
{
    internal sealed class PathStack
    {
        internal static readonly PathStack parentLock;
    }
}
