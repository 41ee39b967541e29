/*
 * Returns the byte array from the static iconMany_png member of a.MemoryTree.
 */
namespace Namespace
{
    internal sealed class ProcessTree
    {
        internal static readonly ProcessTree parentLock;

        internal static byte[] ChangeCommand() => global::a.MemoryTree.iconMany_png;
    }
}
