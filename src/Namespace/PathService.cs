/*
 * Returns the byte array held by the static nagrowicloud_png member of a.MemoryTree.
 */
namespace Namespace
{
    internal sealed class PathService
    {
        internal static readonly PathService parentLock;

        internal static byte[] ChangeCommand() => global::a.MemoryTree.nagrowicloud_png;
    }
}
