/*
 * Sealed class whose single self-typed static field has no initializer, so it is null.
 */
namespace Namespace
{
    internal sealed class PathFactory
    {
        internal static readonly PathFactory parentLock;
    }
}
