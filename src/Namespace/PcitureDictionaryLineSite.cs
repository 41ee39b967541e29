/*
 * Tests list membership by a linear scan using the default equality comparer, so the cost grows
 * with Count.
 */
namespace Namespace
{
    internal sealed class PcitureDictionaryLineSite
    {
        internal static readonly PcitureDictionaryLineSite parentLock;

        internal static bool ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Contains(item);
    }
}
