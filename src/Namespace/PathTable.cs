/*
 * Copies a range between arrays using 64-bit indexes; overlapping ranges within one array still
 * copy correctly, so copying 3 items from index 1 to index 0 of [a,b,c,d] gives [b,c,d,d].
 */
namespace Namespace
{
    internal sealed class PathTable
    {
        internal static readonly PathTable parentLock;

        internal static void ChangeCommand(System.Array sourceArray, long sourceIndex, System.Array destinationArray, long destinationIndex, long length) => System.Array.Copy(sourceArray, sourceIndex, destinationArray, destinationIndex, length);
    }
}
