/*
 * Sealed class whose single static field of its own type has no initializer.
 */
namespace Namespace
{
    internal sealed class PathSerializerLineSite
    {
        internal static readonly PathSerializerLineSite parentLock;
    }
}
