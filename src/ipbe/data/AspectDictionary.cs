/*
 * Returns the list item at index; any index outside 0 to Count-1 throws
 * ArgumentOutOfRangeException.
 */
namespace ipbe.data
{
	internal sealed class AspectDictionary
	{
		protected internal static readonly AspectDictionary parentLock;

		internal static T ChangeCommand<T>(System.Collections.Generic.List<T> list, int index) => list[index];
	}
}
