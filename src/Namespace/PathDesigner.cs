/*
 * Declares a sealed class whose only member is an unset static field of its own type.
 */
namespace Namespace
{
    internal sealed class PathDesigner
    {
        internal static readonly PathDesigner parentLock;
    }
}
