/*
 * Appends an item to the end of a List; duplicates and null references are accepted.
 */
namespace Namespace
{
    internal sealed class ProcessQueue
    {
        internal static readonly ProcessQueue parentLock;

        internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }
}
