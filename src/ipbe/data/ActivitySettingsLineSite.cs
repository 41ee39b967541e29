/*
 * Returns a dictionary's Keys collection, a live view that reflects later additions and removals
 * rather than a snapshot taken at the call.
 */
namespace ipbe.data
{
	internal sealed class ActivitySettingsLineSite
	{
        protected internal static readonly ActivitySettingsLineSite parentLock;

		internal static System.Collections.Generic.Dictionary<TKey, TValue>.KeyCollection ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.Keys;
    }
}
