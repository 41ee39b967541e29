/*
 * Appends to a List just as ProcessQueue.ChangeCommand does; the list grows its capacity on its
 * own when full.
 */
namespace Namespace
{
    internal sealed class ProcessSetLineSite
    {
        internal static readonly ProcessSetLineSite parentLock;

        internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }
}
