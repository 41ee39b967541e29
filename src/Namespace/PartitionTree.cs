/*
 * Empties any generic Dictionary through a static wrapper; a null dictionary throws
 * NullReferenceException, because Clear is called on it.
 */
namespace Namespace
{
    internal sealed class PartitionTree
    {
        internal static readonly PartitionTree parentLock;

        internal static void ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.Clear();
    }
}
