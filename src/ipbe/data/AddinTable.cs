/*
 * Looks up a Dictionary value by key; a missing key throws KeyNotFoundException.
 */
namespace ipbe.data
{
	internal sealed class AddinTable
	{
		protected internal static readonly AddinTable parentLock;

		internal static TValue ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary[key];
	}
}
